// Stand-in for Rg.Plugins.Popup (not served here): the popup stack. Pushed pages stand on PopupStack
// (newest last), are parented to the app's main page and get Appearing; popped ones get Disappearing and
// leave. The page below a popup stays appeared, as it does under the phone's overlay.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);

        Task PopAllAsync(bool animate = true);

        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        static readonly IPopupNavigation instance = new PopupNavigationImpl();

        public static IPopupNavigation Instance => instance;
    }

    /// <summary>
    /// Each call here ignores animate and returns a task that is already complete, unlike the
    /// library, which can await the popup's appearing or disappearing animation when animate is
    /// true.
    /// </summary>
    internal class PopupNavigationImpl : IPopupNavigation
    {
        readonly List<PopupPage> stack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack
        {
            get { lock (stack) return stack.ToArray(); }
        }

        public Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            lock (stack)
            {
                if (stack.Contains(page))
                    throw new InvalidOperationException("The page has already been pushed.");
                stack.Add(page);
            }
            if (page.Parent == null && Application.Current?.MainPage != null)
                page.Parent = Application.Current.MainPage;
            page.SendAppearing();
            return Task.CompletedTask;
        }

        public Task PopAsync(bool animate = true)
        {
            PopupPage top;
            lock (stack)
                top = stack.LastOrDefault();
            if (top == null)
                throw new IndexOutOfRangeException("No popup page to pop.");
            return RemovePageAsync(top, animate);
        }

        public async Task PopAllAsync(bool animate = true)
        {
            if (PopupStack.Count == 0)
                throw new IndexOutOfRangeException("No popup page to pop.");
            foreach (var page in PopupStack.Reverse())
                await RemovePageAsync(page, animate);
        }

        public Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            lock (stack)
            {
                if (!stack.Contains(page))
                    throw new InvalidOperationException("The page has not been pushed yet or has been removed already.");
            }
            page.SendDisappearing();
            lock (stack)
                stack.Remove(page);
            if (page.Parent == Application.Current?.MainPage)
                page.Parent = null;
            return Task.CompletedTask;
        }
    }
}
