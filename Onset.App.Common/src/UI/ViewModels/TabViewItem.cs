using System;
using OnsetApp.UI.Models;

namespace OnsetApp.UI.ViewModels
{
    /// <summary>
    /// One tab of an OnsetTabView: the view type shown for it, the view model bound to that view, and
    /// the menu entry of its button.
    /// </summary>
    public class TabViewItem
    {
        public int Id { get; set; }

        public MenuItem MenuItem { get; set; }

        public Type TabViewType { get; set; }

        public object TabViewViewmodel { get; set; }
    }
}
