/*
 * Truck load document listing items and quantities for a customer, a route and a sales rep. The
 * constructor dates it today and gives it an empty item list, so AddItem works at once.
 */
using System;
using System.Collections.Generic;

namespace NBooks.Core.Models
{
    public class TruckLoad : Entity
    {
        public TruckLoad()
        {
            Date = DateTime.Today;
            Items = new List<TruckLoadItem>();
        }

        public string Number { get; set; }
        public DateTime Date { get; set; }
        public Customer Customer { get; set; }
        public Route Route { get; set; }
        public SalesRep SalesRep { get; set; }
        public IList<TruckLoadItem> Items { get; set; }

        public void AddItem(TruckLoadItem item)
        {
            // Appends without checking for duplicates, unlike PurchaseOrder.AddItem, so one item
            // object added twice appears twice.
            Items.Add(item);
        }

        public override string ToString()
        {
            return Number;
        }
    }
}
