/*
 * Named task with a done flag and a due date. The constructor sets the due date to today, so a new
 * task is due the day it is created.
 */
using System;

namespace NBooks.Core.Models
{
    public class ToDo : Entity
    {
        public ToDo()
        {
            DueDate = DateTime.Today;
        }

        public string Name { get; set; }
        public DateTime DueDate { get; set; }
        public bool Done { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
