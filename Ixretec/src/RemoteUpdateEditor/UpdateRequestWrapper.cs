/*
 * Defines the abstract base for editing a remote update request as a list of displayable items,
 * together with NamedEnum, which pairs an enum value with a display name. A subclass supplies the
 * concrete request through Request and implements adding, editing and removing items. The base
 * class keeps the bindable item list, passes Password through to the request and serializes
 * through Request.GetUpdate. Hooks for profiles, help text, colours and removal warnings return
 * empty results unless a subclass overrides them.
 */
using System;
using System.Collections.Generic;
using Ixretec.RemoteUpdate;
using Ixretec.RemoteUpdateEditor.Editors;
using System.ComponentModel;
using System.Drawing;

namespace Ixretec.RemoteUpdateEditor
{
    public abstract class UpdateRequestWrapper
    {
        #region Protected Variables
        /// <summary>
        /// A BindingList lets bound controls see items as they are added, removed or cleared.
        /// </summary>
        protected BindingList<UpdateRequestWrapperItem> items;

        #endregion

        #region Public Functions

        public UpdateRequestWrapper()
        {
            items = new BindingList<UpdateRequestWrapperItem>();
        }

        public string Password
        {
            // Password is read from and written to the subclass's request; the wrapper keeps no
            // copy.
            get { return Request.Password; }
            set { Request.Password = value; }
        }
        
        public BindingList<UpdateRequestWrapperItem> Items
        {
            get { return items; }
        }

        /// <summary>
        /// By default there are no profiles, so subclasses without them can ignore profileType and
        /// profileNum.
        /// </summary>
        public virtual List<NamedEnum> GetProfileTypes()
        {
            return new List<NamedEnum>();
        }

        public virtual List<byte> GetProfileNumbers(NamedEnum profileType)
        {
            return new List<byte>();
        }

        public abstract List<NamedEnum> GetItemTypes(NamedEnum profileType);

        public virtual string GetItemHelpString(int index)
        {
            return string.Empty;
        }

        public abstract int AddItem(NamedEnum profileType, byte profileNum, NamedEnum type);

        public abstract List<Editors.Editor> GetItemEditors(int index);
        
        public virtual void GetItemColors(int index, out Color? background, out Color? foreground)
        {
            // Both colours default to null, leaving the choice of colour to the caller.
            background = null;
            foreground = null;
        }

        public abstract bool UpdateItem(int index, IList<Editors.Editor> editors);

        public abstract void RemoveItem(int index);

        public virtual string GetRemoveItemWarning(int index)
        { 
        	return string.Empty; 
        }

        public void Reset()
        {
            // The request values and the item list are cleared together, so items never describe
            // settings the request no longer holds.
            Request.ResetValues();
            items.Clear();
        }

        public virtual byte[] GetData()
        {
            return Request.GetUpdate();
        }
        #endregion

        #region Protected Functions

        protected abstract UpdateRequest Request
        {
            get;
        }

        #endregion
    }

    /// <summary>
    /// Pairs an enum value with the text shown for it; ToString returns that text, so bound lists
    /// and combo boxes display the name.
    /// </summary>
    public class NamedEnum
    {
        #region Protected Variables

        private Enum value;
        private string name;

        #endregion

        #region Public Functions

        public NamedEnum(Enum value)
            : this(value, value.GetDescription())
        {
        }

        public NamedEnum(Enum value, string name)
        {
            this.value = value;
            this.name = name;
        }

        public Enum Value
        {
            get { return value; }
        }

        public string Name
        {
            get { return name; }
        }

        public override string ToString()
        {
            return Name;
        }
        #endregion
    }


}
