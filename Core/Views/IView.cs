/*
 * Declares the base view contract, whose only member is Close, along with a generic pick-list view
 * and an invoice-selection view. Their inputs are write-only and their selections read-only.
 */
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IView
    {
        void Close();
    }

    /// <summary>
    /// The non-generic marker lets code refer to any pick-list view without knowing its item type.
    /// </summary>
    public interface IListOfValueView
    {
    }

    public interface IListOfValueView<T> : IListOfValueView, IView
    {
        IList<T> Items { set; }
        T SelectedItem { get; }
    }

    public interface IFindCustomerInvoicesView : IView
    {
        IList<Invoice> Invoices { set; }
        IList<Invoice> SelectedInvoices { get; }
    }
}
