/*
 * Category editor and list views. The list view receives categories through a set-only property
 * and raises delete and make-inactive events for one category.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ICategoryView : IView
    {
        event CategoryEventHandler SaveCategory;
    }

    public interface ICategoryListView : IView
    {
        event EventHandler ListCategories;
        IList<Category> Categories { set; }
        event CategoryEventHandler DeleteCategory;
        event CategoryEventHandler MakeInactiveCategory;
    }
}
