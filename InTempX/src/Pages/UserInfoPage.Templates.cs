using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace InTempX.Pages
{
    /// <summary>
    /// The members that InitializeComponent (UserInfoPage.xaml.cs) names: the page as "Self" and the
    /// two row templates, a cloud user's key/value rows (UserInfoPage.CloudUserRows.cs) and a local user's
    /// rows that open the user lists (UserInfoPage.LocalUserRows.cs).
    /// </summary>
    public partial class UserInfoPage : ContentPage
    {
        private UserInfoPage _self;

        /// <summary>
        /// Also registered as "Self" in the page's name scope, where the local-user rows look it up.
        /// </summary>
        private UserInfoPage Self
        {
            get => _self;
            set
            {
                _self = value;
                var scope = new NameScope();
                ((INameScope)scope).RegisterName("Self", value);
                NameScope.SetNameScope(this, scope);
            }
        }

        private object LoadKeyValuePairTemplate()
        {
            return CreateInfoItemTemplate().CreateContent();
        }

        private object LoadLocalUserKeyValuePairTemplate()
        {
            return CreateInfoItemView();
        }
    }
}
