/*
 * Holds one tag entry with a table number, a tag byte, the tag resolved from them, and up to 255
 * data bytes. Each constructor takes one form of the tag's identity and fills in the other through
 * UpdateRequest3's lookup methods, so all three identity properties are set either way.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Ixretec.RemoteUpdate
{
    public class UpdateRequest3Item
    {
        UpdateRequest3Tag tag;
        int tagTable;
        byte tagValue;
        List<byte> data;

        public UpdateRequest3Item(int tagTable, byte tagValue, IList<byte> data)
        {
            // The 255-byte limit is checked before any tag lookup, so an oversized list fails with
            // ArgumentException; a null list throws when Count is read.
            if (data.Count > 255) throw new ArgumentException("Tag data cannot exceed 255 bytes.");

            tag = UpdateRequest3.LookUpTag(tagTable, tagValue);
            this.tagTable = tagTable;
            this.tagValue = tagValue;
            // The bytes are copied, so later changes to the caller's list do not reach this item.
            this.data = new List<byte>(data);
        }

        public UpdateRequest3Item(UpdateRequest3Tag tag, IList<byte> data)
        {
            if (data.Count > 255) throw new ArgumentException("Tag data cannot exceed 255 bytes.");

            this.tag = tag;
            tagTable = UpdateRequest3.LookUpTagTable(this.tag);
            tagValue = UpdateRequest3.LookUpTagValue(this.tag);
            this.data = new List<byte>(data);
        }

        public UpdateRequest3Tag Tag
        {
            get
            {
                return tag;
            }
        }

        public int TagTable
        {
            get
            {
                return tagTable;
            }
        }

        public byte TagValue
        {
            get
            {
                return tagValue;
            }
        }

        public ReadOnlyCollection<byte> Data
        {
            get
            {
                // A new read-only wrapper over the internal list is built on every call, so
                // callers cannot add, remove or replace bytes through it.
                return new ReadOnlyCollection<byte>(data);
            }
        }
    }
}
