/*
 * Views for to-do entries: an edit form and a list form, both handing their base the property
 * names Name, DueDate and Done.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class ToDoForm : EditForm<ToDo>, IToDoView
    {
        public event ToDoEventHandler SaveToDo;

        public ToDoForm() : this(new ToDo())
        {
        }

        public ToDoForm(ToDo toDo) : base(toDo, "Name", "DueDate", "Done")
        {
        }
    }

    public class ToDoListForm : ListForm<ToDo>, IToDoListView
    {
        public event EventHandler ListToDos;
        public event ToDoEventHandler DeleteToDo, MakeInactiveToDo;

        public ToDoListForm() : base("Name", "DueDate", "Done")
        {
        }

        public IList<ToDo> ToDos
        {
            // Write-only; forwards to the base Records.
            set { Records = value; }
        }
    }
}
