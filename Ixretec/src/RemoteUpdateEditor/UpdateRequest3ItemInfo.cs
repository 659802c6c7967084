/*
 * Describes one update request item by its tag, profile type, name and help text, plus its ordered
 * fields. The main constructor uses reflection to find UpdateRequest3's method named "Create" plus
 * the tag name. It assigns each parameter's type, by position, as the StoreType of the matching
 * field. The copy constructor copies each field through UpdateRequest3FieldInfo's copy
 * constructor.
 */
using System;
using System.Collections.Generic;
using Ixretec.RemoteUpdate;
using System.Reflection;
using Ixretec.RemoteUpdateEditor.Editors;


namespace Ixretec.RemoteUpdateEditor {
    public class UpdateRequest3ItemInfo {
        private List<UpdateRequest3FieldInfo> fields;
        public UpdateRequest3ItemInfo(UpdateRequest3ItemInfo obj) {
            Tag = obj.Tag;
            ProfileType = obj.ProfileType;
            Name = obj.Name;
            Help = obj.Help;
            this.fields = new List<UpdateRequest3FieldInfo>();
            foreach (UpdateRequest3FieldInfo field in obj.Fields) {
                this.fields.Add(new UpdateRequest3FieldInfo(field));
            }
        }
        public UpdateRequest3ItemInfo(UpdateRequest3Tag tag, UpdateRequest3ProfileType profileType, string name, string help, params UpdateRequest3FieldInfo[] fields) {
            Tag = tag;
            ProfileType = profileType;
            Name = name;
            Help = help;
            this.fields = new List<UpdateRequest3FieldInfo>(fields);

            //Get the StoreType for each field
            ParameterInfo[] parameters;
            // GetMethod returns null when no such method exists, and GetParameters then throws
            // NullReferenceException. If the name is overloaded, GetMethod throws
            // AmbiguousMatchException.
            parameters = typeof(UpdateRequest3).GetMethod("Create" + tag.ToString()).GetParameters();
            // The counts must match exactly; for example, three fields for a two-parameter Create
            // method throw ArgumentException.
            if (this.fields.Count != parameters.Length) { throw new ArgumentException("Incorrect number of fields.", "fields"); }
            for (int i = 0; i < this.fields.Count; i++) {
                // The list holds the caller's field objects, so StoreType is set on those same
                // instances.
                this.fields[i].StoreType = parameters[i].ParameterType;
            }
        }
        public UpdateRequest3Tag Tag { get; set; }
        public UpdateRequest3ProfileType ProfileType { get; set; }
        public string Name { get; set; }
        public string Help { get; set; }
        public List<UpdateRequest3FieldInfo> Fields {
            get { return this.fields; }
        }
    }
}
