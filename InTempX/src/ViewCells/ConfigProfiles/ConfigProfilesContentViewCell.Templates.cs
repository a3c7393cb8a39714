using System.ComponentModel;
using InTempX.ViewModels.ConfigProfiles;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace InTempX.ViewCells.ConfigProfiles
{
    /// <summary>
    /// The rest of the cell that its parts name: the constructor that the popups call with the view
    /// model, the carousels' item templates (the LoggerProfileTemplateLoader and ProfileTemplateLoader loaders), the property
    /// rows of a profile (ProfilePropertyRowLoader) and the handler that keeps one carousel on ItemPosition.
    /// </summary>
    public partial class ConfigProfilesContentViewCell : ContentView
    {
        private BaseProfilesViewModel _viewModel;

        public ConfigProfilesContentViewCell(BaseProfilesViewModel viewModel) : this()
        {
            BindingContext = viewModel;
        }

        private object LoadLoggerProfileTemplate()
        {
            RegisterSelf();
            return new LoggerProfileTemplateLoader { root = this, parentValues = new object[] { this } }.LoadDataTemplate();
        }

        private object LoadGatewayProfileTemplate()
        {
            RegisterSelf();
            return new ProfileTemplateLoader { parentValues = new object[] { this } }.LoadDataTemplate();
        }

        /// <summary>
        /// The templates find the cell as "Self" in its name scope.
        /// </summary>
        private void RegisterSelf()
        {
            if (NameScope.GetNameScope(this) != null) return;
            var scope = new NameScope();
            ((INameScope)scope).RegisterName("Self", Self);
            NameScope.SetNameScope(this, scope);
        }

        private void bindingContextChanged(object sender, System.EventArgs e)
        {
            if (_viewModel != null) _viewModel.PropertyChanged -= OnViewModelPropertyChanged;
            _viewModel = BindingContext as BaseProfilesViewModel;
            if (_viewModel == null) return;
            _viewModel.PropertyChanged += OnViewModelPropertyChanged;
            BindVisibleCarousel();
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(BaseProfilesViewModel.IsGateway)) BindVisibleCarousel();
        }

        /// <summary>
        /// Only the carousel that IsGateway shows is bound to ItemPosition, so the hidden one cannot
        /// move the position.
        /// </summary>
        private void BindVisibleCarousel()
        {
            var shown = _viewModel.IsGateway ? gatewayConfigProfiles : loggerConfigProfiles;
            var hidden = _viewModel.IsGateway ? loggerConfigProfiles : gatewayConfigProfiles;
            hidden.RemoveBinding(CarouselView.PositionProperty);
            shown.SetBinding(CarouselView.PositionProperty, new Binding("ItemPosition", BindingMode.TwoWay));
        }

        private sealed partial class LoggerProfileTemplateLoader
        {
            internal object[] parentValues;
            internal object root;
        }

        private sealed partial class ProfileTemplateLoader
        {
            internal object[] parentValues;
        }

        /// <summary>
        /// A property row of a profile (icon, value and, when configurable, the date selection).
        /// </summary>
        private sealed class ProfilePropertyRowLoader
        {
            internal object[] parentValues;
            internal object root;

            internal object LoadDataTemplate()
            {
                return ((ConfigProfilesContentViewCell)root).CreateDateSelectionItemView();
            }
        }
    }
}
