/*
 * Account editor and list views. The list view pairs ListAccounts with a set-only Accounts
 * property and raises delete and make-inactive events for one account.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IAccountView : IView
    {
        event AccountEventHandler SaveAccount;
    }

    public interface IAccountListView : IView
    {
        event EventHandler ListAccounts;
        IList<Account> Accounts { set; }
        event AccountEventHandler DeleteAccount;
        event AccountEventHandler MakeInactiveAccount;
    }
}
