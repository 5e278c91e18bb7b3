/*
 * Declares the subcategory editor, which only raises a save event, and the subcategory list view,
 * which takes a write-only list and raises list, delete and make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ISubCategoryView : IView
    {
        event SubCategoryEventHandler SaveSubCategory;
    }

    public interface ISubCategoryListView : IView
    {
        event EventHandler ListSubCategories;
        IList<SubCategory> SubCategories { set; }
        event SubCategoryEventHandler DeleteSubCategory;
        event SubCategoryEventHandler MakeInactiveSubCategory;
    }
}
