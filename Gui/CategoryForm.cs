/*
 * Provides the WinForms category editor and list. Both pass the single "Name" field to generic
 * base forms, and the list exposes a write-only Categories property that replaces Records.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class CategoryForm : EditForm<Category>, ICategoryView
    {
        public event CategoryEventHandler SaveCategory;

        public CategoryForm() : this(new Category())
        {
        }

        public CategoryForm(Category category) : base(category, "Name")
        {
        }
    }

    public class CategoryListForm : ListForm<Category>, ICategoryListView
    {
        public event EventHandler ListCategories;
        public event CategoryEventHandler DeleteCategory, MakeInactiveCategory;

        public CategoryListForm() : base("Name")
        {
        }

        public IList<Category> Categories
        {
            set { Records = value; }
        }
    }
}
