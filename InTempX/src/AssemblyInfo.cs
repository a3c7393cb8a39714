using Xamarin.Forms.Xaml;

// Every XAML file of the app is compiled (XamlC), also those whose class carries no
// [XamlCompilation] attribute of its own (App, SetReminderPage, AccountSelectionPopup, ...).
[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
