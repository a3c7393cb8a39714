namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// The phone's on-screen keyboard.
    /// </summary>
    public interface IKeyboardService
    {
        void HideKeyboard();
    }
}
