/*
 * Edits and lists other names. The edit form starts with an empty OtherName unless one is passed
 * in. Either way its Name is shown on construction, and Save writes the box back into that same
 * object before raising SaveOtherName.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class OtherNameForm : EditForm<OtherName>, IOtherNameView
    {
        public event OtherNameEventHandler SaveOtherName;

        public OtherNameForm() : this(new OtherName())
        {
        }

        public OtherNameForm(OtherName otherName) : base(otherName, "Name")
        {
        }
    }

    public class OtherNameListForm : ListForm<OtherName>, IOtherNameListView
    {
        public event EventHandler ListOtherNames;
        public event OtherNameEventHandler DeleteOtherName, MakeInactiveOtherName;

        public OtherNameListForm() : base("Name")
        {
        }

        public IList<OtherName> OtherNames
        {
            set { Records = value; }
        }
    }
}
