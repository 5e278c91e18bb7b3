/*
 * Provides the WinForms account editor and account list. Both hand the same two field names to
 * generic base forms, and the list form exposes its rows through a write-only Accounts property.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class AccountForm : EditForm<Account>, IAccountView
    {
        public event AccountEventHandler SaveAccount;

        public AccountForm() : this(new Account())
        {
        }

        public AccountForm(Account account) : base(account, "Number", "Name")
        {
        }
    }

    public class AccountListForm : ListForm<Account>, IAccountListView
    {
        public event EventHandler ListAccounts;
        public event AccountEventHandler DeleteAccount, MakeInactiveAccount;

        public AccountListForm() : base("Number", "Name")
        {
        }

        /// <summary>
        /// Assigning the property replaces Records wholesale; reading it back is not possible.
        /// </summary>
        public IList<Account> Accounts
        {
            set { Records = value; }
        }
    }
}
