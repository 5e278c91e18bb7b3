/*
 * Return document that refers to a TruckLoad and carries its own number and remarks. Its date
 * defaults to today when it is created.
 */
using System;

namespace NBooks.Core.Models
{
    public class TruckReturn : Entity
    {
        public TruckReturn()
        {
            Date = DateTime.Today;
        }

        public string Number { get; set; }
        public DateTime Date { get; set; }
        public TruckLoad TruckLoad { get; set; }
        public string Remarks { get; set; }

        public override string ToString()
        {
            return Number;
        }
    }
}
