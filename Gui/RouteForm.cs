/*
 * An edit form for one route and a list form for many, both giving their generic base the single
 * property name "Name".
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class RouteForm : EditForm<Route>, IRouteView
    {
        public event RouteEventHandler SaveRoute;

        /// <summary>
        /// A new Route backs the form when none is given.
        /// </summary>
        public RouteForm() : this(new Route())
        {
        }

        public RouteForm(Route route) : base(route, "Name")
        {
        }
    }

    public class RouteListForm : ListForm<Route>, IRouteListView
    {
        public event EventHandler ListRoutes;
        public event RouteEventHandler DeleteRoute, MakeInactiveRoute;

        public RouteListForm() : base("Name")
        {
        }

        public IList<Route> Routes
        {
            // Rows are handed to the base Records.
            set { Records = value; }
        }
    }
}
