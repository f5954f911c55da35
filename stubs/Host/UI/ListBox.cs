// Stand-in for the maker's XRite.UI.TigerStudio list controls and XRite.Containers, written here from
// their callers: a scrolling list of clickable rows; a row shows its item's name, and its colour where
// the item has one.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using XRite.Containers;
using XRite.UI.Scalable.Control;
using XRite.Utility;

namespace XRite.Containers
{
    /// <summary>What the library list shows of a library.</summary>
    public class LibraryContainer
    {
        public string Name { get; set; }

        public bool IsRealPantoneLive { get; set; }

        public bool IsPantoneLiveExpired { get; set; }

        public bool IsPantoneLiveDeleted { get; set; }

        public bool IsPantoneLiveDeprecated { get; set; }

        public DateTime? PLExpiration { get; set; }
    }
}

namespace XRite.UI.TigerStudio.ListBox
{
    /// <summary>One row of a list.</summary>
    public class ListBoxItem : ScalablePanel
    {
        private readonly Color? _color;

        public ListBoxItem(string text)
        {
            Text = text;
            Height = 40;
            DoubleBuffered = true;
        }

        public ListBoxItem(LibraryContainer container)
            : this(container.Name)
        {
        }

        public ListBoxItem(ITargetColorContainer container)
            : this(container.ColorName)
        {
            _color = container.GetColor();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Selected ? Color.SteelBlue : Color.White);
            var textLeft = 10;
            if (_color.HasValue)
            {
                using (var brush = new SolidBrush(_color.Value))
                {
                    e.Graphics.FillRectangle(brush, 8, 6, 28, 28);
                }
                textLeft = 46;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(textLeft, 0, Width - textLeft, Height),
                Selected ? Color.White : Color.Black, TextFormatFlags.VerticalCenter);
            e.Graphics.DrawLine(Pens.LightGray, 0, Height - 1, Width, Height - 1);
        }
    }

    /// <summary>Rows one under the other; clicking a row selects it and raises ListBoxItemClicked.</summary>
    public class ScalableListControl : ScalablePanel
    {
        public ScalableListControl()
        {
            AutoScroll = true;
        }

        public event Action<ListBoxItem> ListBoxItemClicked;

        public void AddItem(ListBoxItem item)
        {
            item.SetBounds(0, Controls.Count * item.Height + AutoScrollPosition.Y, ClientSize.Width, item.Height);
            item.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            item.Click += OnItemClick;
            Controls.Add(item);
        }

        private void OnItemClick(object sender, EventArgs e)
        {
            foreach (ListBoxItem other in Controls)
            {
                other.Selected = other == sender;
            }
            ListBoxItemClicked?.Invoke((ListBoxItem)sender);
        }
    }

    public class ScalableListBox : ScalableListControl
    {
        public void AddItems(IEnumerable<ListBoxItem> items)
        {
            foreach (var item in items)
            {
                AddItem(item);
            }
        }

        public void ClearItems()
        {
            Controls.Clear();
        }
    }
}
