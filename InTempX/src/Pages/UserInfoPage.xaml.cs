/*
 * Builds the user info page entirely in code. InitializeComponent fills Resources with the styles,
 * the converter and the row templates, then lays out a cloud-user block and a local-user block.
 * The row factories in the other partial files read those resources by key, so the dictionary must
 * be set before any list renders its rows.
 */
using InTempX.Helpers;
using InTempX.ViewModels;
using LightInject;
using OnsetApp.BL.Models;
using OnsetApp.UI.Controls.Components;
using OnsetApp.UI.Converters;
using OnsetApp.UI.Utilities;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace InTempX.Pages
{
    public partial class UserInfoPage : ContentPage
    {
        /// <summary>
        /// Builds the page in code and then binds it to a new UserViewModel, so every path set
        /// below resolves against that view model.
        /// </summary>
        public UserInfoPage()
        {
            // Runs first so that Resources and the Self name scope exist before the BindingContext
            // below fills the lists and their rows are created.
            InitializeComponent();
            // The view model is taken from the LightInject container rather than constructed here.
            UserInfoPageViewModel vm = Bootstrapper.Container.GetInstance<UserInfoPageViewModel>();
            BindingContext = vm;
        }

        /// <summary>
        /// The cloud-user and local-user layouts are both built, and the IsInTempConnectUser
        /// binding with its inverted copy shows exactly one of them.
        /// </summary>
        private void InitializeComponent()
        {
            Self = this;

            var invert = new NegateBooleanConverter();
            var keyValuePairTemplate = new DataTemplate(LoadKeyValuePairTemplate);
            var localUserKeyValuePairTemplate = new DataTemplate(LoadLocalUserKeyValuePairTemplate);

            var headerStyle = new Style(typeof(StackLayout));
            headerStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(20, 7) });
            headerStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 40d });
            headerStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new DynamicResource("GrayBackgroundColor") });

            var listStyle = new Style(typeof(StackLayout));
            listStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new DynamicResource("BackgroundConfigurationCell") });
            listStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });

            var labelStyle = new Style(typeof(Label));
            labelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Application.Current.Resources["FontSizeLarge"] });
            labelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("ColorValueText") });

            var valueLabelStyle = new Style(typeof(Label)) { BasedOn = labelStyle };
            valueLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("DisabledTextColor") });

            Resources = new ResourceDictionary
            {
                { "Invert", invert },
                { "KeyValuePairTemplate", keyValuePairTemplate },
                { "LocalUserKeyValuePairTemplate", localUserKeyValuePairTemplate },
                { "HeaderStyle", headerStyle },
                { "ListStyle", listStyle },
                { "LabelStyle", labelStyle },
                { "ValueLabelStyle", valueLabelStyle }
            };

            Title = Translate("TitleInTempConnectUser");
            SetDynamicResource(VisualElement.BackgroundColorProperty, "BackgroundColor4");

            var logoutItem = new OnsetBindableToolbarItem { AutomationId = "LogoutButton" };
            logoutItem.SetBinding(MenuItem.CommandProperty, "LogoutCommand");
            logoutItem.Text = Translate("ButtonNameLogout");
            ToolbarItems.Add(logoutItem);

            var connectUserLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0
            };
            connectUserLayout.SetBinding(VisualElement.IsVisibleProperty, "IsInTempConnectUser");

            connectUserLayout.Children.Add(CreateHeader("LabelUserInfo", headerStyle, labelStyle));
            connectUserLayout.Children.Add(CreateList(keyValuePairTemplate, "UserInfo", listStyle));

            connectUserLayout.Children.Add(CreateHeader("LabelRoles", headerStyle, labelStyle));
            connectUserLayout.Children.Add(CreateList(keyValuePairTemplate, "Roles", listStyle));

            var numberOfRolesLabel = new Label { Padding = new Thickness(20, 10, 0, 5) };
            numberOfRolesLabel.SetDynamicResource(VisualElement.BackgroundColorProperty, "GrayBackgroundColor");
            numberOfRolesLabel.Style = labelStyle;
            numberOfRolesLabel.SetBinding(Label.TextProperty, "NumberOfRoles");
            connectUserLayout.Children.Add(numberOfRolesLabel);

            var privilegesHeader = CreateHeader("LabelPrivileges", headerStyle, labelStyle);
            privilegesHeader.Padding = new Thickness(20, 0, 0, 7);
            connectUserLayout.Children.Add(privilegesHeader);

            var privilegesList = CreateList(keyValuePairTemplate, "Privileges", listStyle);
            privilegesList.SetBinding(VisualElement.IsVisibleProperty, "HasAnyPrivileges");
            connectUserLayout.Children.Add(privilegesList);

            var numberOfPrivilegesLabel = new Label { Padding = new Thickness(20, 10, 0, 25) };
            numberOfPrivilegesLabel.SetDynamicResource(VisualElement.BackgroundColorProperty, "GrayBackgroundColor");
            numberOfPrivilegesLabel.SetBinding(VisualElement.IsVisibleProperty, "HasAnyPrivileges");
            numberOfPrivilegesLabel.Style = labelStyle;
            numberOfPrivilegesLabel.SetBinding(Label.TextProperty, "NumberOfPrivileges");
            connectUserLayout.Children.Add(numberOfPrivilegesLabel);

            var allPrivilegesLabel = new Label { Padding = new Thickness(20, 10, 0, 25) };
            allPrivilegesLabel.SetDynamicResource(VisualElement.BackgroundColorProperty, "GrayBackgroundColor");
            allPrivilegesLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasAnyPrivileges", converter: invert));
            allPrivilegesLabel.Style = labelStyle;
            allPrivilegesLabel.Text = Translate("LabelAllPrivileges");
            connectUserLayout.Children.Add(allPrivilegesLabel);

            var localUserLayout = new StackLayout
            {
                Margin = new Thickness(0, 40, 0, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0
            };
            localUserLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsInTempConnectUser", converter: invert));
            localUserLayout.Children.Add(CreateList(localUserKeyValuePairTemplate, "UserInfo", listStyle));

            var rootLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0
            };
            rootLayout.Children.Add(connectUserLayout);
            rootLayout.Children.Add(localUserLayout);

            Content = new ScrollView { Content = rootLayout };
        }

        private static StackLayout CreateHeader(string textKey, Style headerStyle, Style labelStyle)
        {
            // The style's 40-unit height, together with EndAndExpand on the label, puts the
            // caption at the header's bottom edge.
            var header = new StackLayout { Style = headerStyle };
            header.Children.Add(new Label
            {
                Style = labelStyle,
                Text = Translate(textKey),
                VerticalOptions = LayoutOptions.EndAndExpand
            });
            return header;
        }

        private static StackLayout CreateList(DataTemplate itemTemplate, string itemsSourcePath, Style listStyle)
        {
            var list = new StackLayout();
            BindableLayout.SetItemTemplate(list, itemTemplate);
            // Path is relative to the page's BindingContext, the view model.
            list.SetBinding(BindableLayout.ItemsSourceProperty, itemsSourcePath);
            list.Style = listStyle;
            return list;
        }

        private static string Translate(string key)
        {
            // ProvideValue gets a null service provider, so the extension must look up the key
            // without any XAML context.
            return (string)new TranslateExtension { Text = key }.ProvideValue(null);
        }
    }
}
