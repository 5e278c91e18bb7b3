/*
 * Position editor and list views. The list view takes positions through a set-only property and
 * raises delete and make-inactive events for one position.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IPositionView : IView
    {
        event PositionEventHandler SavePosition;
    }

    public interface IPositionListView : IView
    {
        event EventHandler ListPositions;
        IList<Position> Positions { set; }
        event PositionEventHandler DeletePosition;
        event PositionEventHandler MakeInactivePosition;
    }
}
