/*
 * Declares the to-do editor, which only raises a save event, and the to-do list view with a
 * write-only list plus list, delete and make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IToDoView : IView
    {
        event ToDoEventHandler SaveToDo;
    }

    public interface IToDoListView : IView
    {
        event EventHandler ListToDos;
        IList<ToDo> ToDos { set; }
        event ToDoEventHandler DeleteToDo;
        event ToDoEventHandler MakeInactiveToDo;
    }
}
