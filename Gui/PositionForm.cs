/*
 * An edit form for one position and a list form for many, both passing their generic base the
 * single property name "Name".
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class PositionForm : EditForm<Position>, IPositionView
    {
        public event PositionEventHandler SavePosition;

        public PositionForm() : this(new Position())
        {
        }

        /// <summary>
        /// The given position becomes the edited entity; the default constructor supplies a new
        /// one.
        /// </summary>
        public PositionForm(Position position) : base(position, "Name")
        {
        }
    }

    public class PositionListForm : ListForm<Position>, IPositionListView
    {
        public event EventHandler ListPositions;
        public event PositionEventHandler DeletePosition, MakeInactivePosition;

        public PositionListForm() : base("Name")
        {
        }

        public IList<Position> Positions
        {
            // Replaces the rows shown through the base Records.
            set { Records = value; }
        }
    }
}
