/*
 * Sales record that ties an amount to a customer, a route and a sales rep on a date defaulting to
 * today.
 */
using System;

namespace NBooks.Core.Models
{
    public class SalesInfo : Entity
    {
        public SalesInfo()
        {
            Date = DateTime.Today;
        }

        public DateTime Date { get; set; }
        public Customer Customer { get; set; }
        public Route Route { get; set; }
        public SalesRep SalesRep { get; set; }
        public decimal Amount { get; set; }
    }
}
