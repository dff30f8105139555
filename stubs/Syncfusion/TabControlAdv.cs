// Stand-in for Syncfusion's Windows Forms tab controls (Syncfusion.Windows.Forms.Tools), a paid
// package that no registry serves. Built on TabControl and TabPage, with only the members that
// the calculator uses: close marks on the tab headers, tabs the user drags into a new order, and
// a typed page collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class TabControlAdv : TabControl, ISupportInitialize
    {
        const int MarkSize = 8;
        bool showTabCloseButton, closeActiveOnly;
        int pressed = -1;
        Point pressedAt;
        internal bool moving;

        public TabControlAdv()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            Padding = new Point(Padding.X + MarkSize, Padding.Y);
            TabPages = new TabPageAdvCollection(this);
        }

        public Font ActiveTabFont { get; set; }

        public Size BeforeTouchSize { get; set; }

        public BorderStyle BorderStyle { get; set; }

        public int TabGap { get; set; }

        public Type TabStyle { get; set; }

        public bool UserMoveTabs { get; set; }

        public bool ShowTabCloseButton
        {
            get { return showTabCloseButton; }
            set { showTabCloseButton = value; Invalidate(); }
        }

        public bool ShowCloseButtonForActiveTabOnly
        {
            get { return closeActiveOnly; }
            set { closeActiveOnly = value; Invalidate(); }
        }

        /// <summary>Raised after the user has dragged a tab to another place.</summary>
        public event EventHandler TabsOrderChanged;

        public new TabPageAdv SelectedTab
        {
            get { return (TabPageAdv)base.SelectedTab; }
            set { base.SelectedTab = value; }
        }

        public new TabPageAdvCollection TabPages { get; }

        internal TabPageCollection Pages => base.TabPages;

        public void BeginInit() { }

        public void EndInit() { }

        bool HasCloseMark(int index)
        {
            TabPageAdv page = Pages[index] as TabPageAdv;
            return showTabCloseButton && page != null && page.ShowCloseButton && (!closeActiveOnly || index == SelectedIndex);
        }

        Rectangle CloseMark(int index)
        {
            Rectangle tab = GetTabRect(index);
            return new Rectangle(tab.Right - MarkSize - 6, tab.Top + (tab.Height - MarkSize) / 2, MarkSize, MarkSize);
        }

        int TabAt(Point p)
        {
            for (int i = 0; i < TabCount; i++)
                if (GetTabRect(i).Contains(p)) return i;
            return -1;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool active = e.Index == SelectedIndex;
            Font font = active && ActiveTabFont != null ? ActiveTabFont : Font;
            TextRenderer.DrawText(e.Graphics, Pages[e.Index].Text, font, e.Bounds, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            if (HasCloseMark(e.Index))
            {
                Rectangle m = CloseMark(e.Index);
                using (Pen pen = new Pen(Color.DimGray, 2))
                {
                    e.Graphics.DrawLine(pen, m.Left, m.Top, m.Right, m.Bottom);
                    e.Graphics.DrawLine(pen, m.Right, m.Top, m.Left, m.Bottom);
                }
            }
            base.OnDrawItem(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            Invalidate();
            if (!moving) base.OnSelectedIndexChanged(e);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            if (!moving) base.OnControlAdded(e);
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            if (!moving) base.OnControlRemoved(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = e.Button == MouseButtons.Left ? TabAt(e.Location) : -1;
            pressedAt = e.Location;
            // A press on a close mark does not select its tab.
            if (pressed < 0 || !HasCloseMark(pressed) || !CloseMark(pressed).Contains(e.Location)) base.OnMouseDown(e);
        }

        /// <summary>
        /// A click on a close mark closes that tab; a press on one header and a release on another
        /// moves the pressed tab to the other's place.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            int from = pressed, to = TabAt(e.Location);
            pressed = -1;
            if (from < 0 || to < 0) return;
            if (from == to)
            {
                if (HasCloseMark(to) && CloseMark(to).Contains(pressedAt) && CloseMark(to).Contains(e.Location))
                    Close((TabPageAdv)Pages[to]);
            }
            else if (UserMoveTabs)
            {
                TabPages.MoveTabPage(from, to);
                TabsOrderChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises the page's Closing and, unless a handler cancels, removes the page, first moving
        /// the selection to its left-hand neighbour.
        /// </summary>
        void Close(TabPageAdv page)
        {
            TabPageAdvClosingEventArgs args = new TabPageAdvClosingEventArgs();
            page.OnClosing(args);
            if (args.Cancel) return;
            int index = Pages.IndexOf(page);
            if (index == SelectedIndex && TabCount > 1) SelectedIndex = index > 0 ? index - 1 : 1;
            Pages.Remove(page);
        }
    }

    /// <summary>The pages of a TabControlAdv, typed as TabPageAdv.</summary>
    public class TabPageAdvCollection : IEnumerable<TabPageAdv>
    {
        readonly TabControlAdv owner;

        internal TabPageAdvCollection(TabControlAdv owner)
        {
            this.owner = owner;
        }

        public TabPageAdv this[int index] => (TabPageAdv)owner.Pages[index];

        public bool Contains(TabPageAdv page) => owner.Pages.Contains(page);

        public int IndexOf(TabPageAdv page) => owner.Pages.IndexOf(page);

        public void Insert(int index, object page) => owner.Pages.Insert(index, (TabPage)page);

        /// <summary>
        /// Moves the page at from to the index to. The selected page stays selected, and no page
        /// is reported as added, removed or entered on the way.
        /// </summary>
        public void MoveTabPage(int from, int to)
        {
            TabPage page = owner.Pages[from], selected = owner.SelectedTab;
            owner.moving = true;
            try
            {
                owner.Pages.Remove(page);
                owner.Pages.Insert(to, page);
                owner.SelectedTab = (TabPageAdv)selected;
            }
            finally
            {
                owner.moving = false;
            }
        }

        public IEnumerator<TabPageAdv> GetEnumerator() => owner.Pages.Cast<TabPageAdv>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class TabPageAdv : TabPage
    {
        public TabPageAdv() { }

        public TabPageAdv(string text) : base(text) { }

        public Image Image { get; set; }

        public Size ImageSize { get; set; }

        public bool ShowCloseButton { get; set; } = true;

        public bool ThemesEnabled { get; set; }

        public event TabPageAdvClosingEventHandler Closing;

        internal void OnClosing(TabPageAdvClosingEventArgs args) => Closing?.Invoke(this, args);

        protected override void OnEnter(EventArgs e)
        {
            TabControlAdv owner = Parent as TabControlAdv;
            if (owner == null || !owner.moving) base.OnEnter(e);
        }
    }

    public delegate void TabPageAdvClosingEventHandler(object sender, TabPageAdvClosingEventArgs args);

    public class TabPageAdvClosingEventArgs : CancelEventArgs { }

    /// <summary>The Whidbey tab look; the stand-in draws every style alike.</summary>
    public class TabRendererWhidbey { }
}

namespace Syncfusion.Reflection
{
    /// <summary>Design-time helper that the designer adds to the form; it does nothing at run time.</summary>
    public class TypeLoader : Component
    {
        public TypeLoader(IContainer container)
        {
            container.Add(this);
        }

        public string InvokeMemberName { get; set; }
    }
}
