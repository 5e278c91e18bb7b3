/*
 * An edit form for one sub-category and a list form for many, both giving their generic base the
 * single property name "Name".
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class SubCategoryForm : EditForm<SubCategory>, ISubCategoryView
    {
        public event SubCategoryEventHandler SaveSubCategory;

        /// <summary>
        /// A new SubCategory backs the form when adding.
        /// </summary>
        public SubCategoryForm() : this(new SubCategory())
        {
        }

        public SubCategoryForm(SubCategory subCategory) : base(subCategory, "Name")
        {
        }
    }

    public class SubCategoryListForm : ListForm<SubCategory>, ISubCategoryListView
    {
        public event EventHandler ListSubCategories;
        public event SubCategoryEventHandler DeleteSubCategory, MakeInactiveSubCategory;

        public SubCategoryListForm() : base("Name")
        {
        }

        public IList<SubCategory> SubCategories
        {
            // Rows go straight to the base Records; there is no getter.
            set { Records = value; }
        }
    }
}
