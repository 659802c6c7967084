/*
 * Builds and edits a list of tagged item descriptions through chained private calls, each
 * returning this. Add or Modify picks the current item, and WithField then picks one of its
 * fields. WithListField then picks a list-entry index within that field. SetProfile and SetName
 * act on the current item, and Hide, SetRange and the special-value calls act on the current
 * field, so the matching selector must run first.
 */
using Ixretec.RemoteUpdateEditor.Editors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixretec.RemoteUpdateEditor
{
    public partial class UpdateRequest3Info
    {
        /// <summary>
        /// Templates that Add looks up by tag; Items receives new items built from them.
        /// </summary>
        private List<UpdateRequest3ItemInfo> availableItems;
        private UpdateRequest3ItemInfo currentItem;
        private UpdateRequest3FieldInfo currentField;
        /// <summary>
        /// Index used by the SetListField calls; WithField does not reset it.
        /// </summary>
        private int currentListField;

        public List<UpdateRequest3ItemInfo> Items { get; set; }

        public UpdateRequest3ItemInfo LookUpItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag tag)
        {

            // Returns null when no item has the tag.
            return (from x in this.Items where x.Tag == tag select x).FirstOrDefault();
        }

        private UpdateRequest3Info Add(Ixretec.RemoteUpdate.UpdateRequest3Tag tag)
        {
            // First throws if availableItems has no template with this tag.
            currentItem = new UpdateRequest3ItemInfo((from x in availableItems where x.Tag == tag select x).First());
            
            this.Items.Add(currentItem);

            return this;
        }

        private UpdateRequest3Info Modify(Ixretec.RemoteUpdate.UpdateRequest3Tag tag)
        {

            // Throws when Items holds no item with the tag, rather than adding one.
            currentItem = (from x in this.Items where x.Tag == tag select x).First();

            return this;
        }

        private UpdateRequest3Info Remove(Ixretec.RemoteUpdate.UpdateRequest3Tag tag)
        {
            foreach (var item in Items)
            {
                if (item.Tag == tag)
                {
                    // The break is required: removing from a List during foreach makes the next
                    // iteration throw. Only the first match is removed, and currentItem is not
                    // cleared.
                    Items.Remove(item);
                    break;
                }
            }

            return this;
        }

        private UpdateRequest3Info SetProfile(UpdateRequest3ProfileType profile)
        {
            currentItem.ProfileType = profile;

            return this;
        }

        private UpdateRequest3Info SetName(String name)
        {
            currentItem.Name = name;

            return this;
        }

        private UpdateRequest3Info WithField(int fieldIndex)
        {
            currentField = currentItem.Fields[fieldIndex];

            return this;
        }

        private UpdateRequest3Info Hide()
        {
            currentField.Hidden = true;

            return this;
        }

        private UpdateRequest3Info SetRange(String range)
        {
            currentField.Range = new Editors.Range(range);

            return this;
        }

        private UpdateRequest3Info AddSpecial(Object value, String name)
        {
            currentField.SpecialValues.Add(new UpdateRequest3SpecialValue(value, name));

            return this;
        }

        private UpdateRequest3Info RemoveSpecial(Object value)
        {
            foreach (var special in currentField.SpecialValues)
            {
                // Object.Equals handles null values and boxed values compared by value.
                if (Object.Equals(special.Value, value))
                {
                    currentField.SpecialValues.Remove(special);
                    break;
                }
            }

            
            return this;
        }

        private UpdateRequest3Info WithListField(int index)
        {
            currentListField = index;

            return this;
        }

        private UpdateRequest3Info SetListFieldName(String name)
        {
            // Overwrites an existing entry, so the index must already be within the list.
            currentField.EditorOptions.ListFieldNames[currentListField] = name;

            return this;
        }

        private UpdateRequest3Info SetListFieldPrefix(String prefix)
        {
            currentField.EditorOptions.ListFieldPrefixes[currentListField] = prefix;

            return this;
        }

        private UpdateRequest3Info SetListFieldRange(String range)
        {
            currentField.EditorOptions.ListFieldRanges[currentListField] = range;

            return this;
        }
    }
}
