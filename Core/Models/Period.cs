/*
 * Named date range. Both dates start as today, so a new period covers a single day until its dates
 * are set.
 */
using System;

namespace NBooks.Core.Models
{
    public class Period : Entity
    {
        public Period()
        {
            StartDate = DateTime.Today;
            EndDate = DateTime.Today;
        }

        public string Name { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
