using Xamarin.Forms;

namespace OnsetApp.UI.Controls.Components
{
    /// <summary>
    /// A toolbar item with a bindable IsVisible: hiding it takes it out of its page's ToolbarItems and
    /// showing it puts it back.
    /// </summary>
    public class OnsetBindableToolbarItem : ToolbarItem
    {
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(OnsetBindableToolbarItem), true, propertyChanged: OnIsVisibleChanged);

        private Page _page;

        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }

        public OnsetBindableToolbarItem()
        {
            // Parent is set when the page takes the item; the page is kept so the item can be put
            // back after it was removed.
            PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Parent) && Parent is Page page)
                {
                    _page = page;
                    UpdateVisibility();
                }
            };
        }

        private static void OnIsVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Posted: the page may be handing its binding context to its toolbar items right now
            // (a binding sets IsVisible), and its list can't change while it goes through it.
            Device.BeginInvokeOnMainThread(((OnsetBindableToolbarItem)bindable).UpdateVisibility);
        }

        private void UpdateVisibility()
        {
            if (_page == null)
                return;

            var items = _page.ToolbarItems;
            if (IsVisible && !items.Contains(this))
                items.Add(this);
            else if (!IsVisible && items.Contains(this))
                items.Remove(this);
        }
    }
}
