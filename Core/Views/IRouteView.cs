/*
 * Declares the route editor, which only raises a save event, and the route list view with a
 * write-only list plus list, delete and make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IRouteView : IView
    {
        event RouteEventHandler SaveRoute;
    }

    public interface IRouteListView : IView
    {
        event EventHandler ListRoutes;
        IList<Route> Routes { set; }
        event RouteEventHandler DeleteRoute;
        event RouteEventHandler MakeInactiveRoute;
    }
}
