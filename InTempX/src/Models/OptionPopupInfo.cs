using System.Collections.ObjectModel;
using System.Windows.Input;
using OnsetApp.UI.Models.Options;

namespace InTempX.Models
{
    /// <summary>
    /// Settings passed to an option selection popup describing content, layout and save behavior.
    /// </summary>
    public class OptionPopupInfo
    {
        /// <summary>
        /// List of options to show in the popup
        /// </summary>
        public ObservableCollection<IOptionItem> Options { get; set; }

        /// <summary>
        /// Title of the popup
        /// </summary>
        public string PopupTitle { get; set; }

        /// <summary>
        /// Description to be shown in the popup
        /// </summary>
        public string PopupDescription { get; set; }

        /// <summary>
        /// Swtiches between the displaying collection view vs stacklayout
        /// </summary>
        public bool UseCollectionView { get; set; } = false;

        /// <summary>
        /// Confirmation button to set the callback action
        /// </summary>
        public ICommand CallBackCommand { get; set; } = null;

        /// <summary>
        /// Specifies whether to hide on save
        /// </summary>
        public bool HidePopupOnSave { get; set; }

        /// <summary>
        /// Set if to not to show the save button
        /// </summary>
        public bool IsSaveButtonVisible { get; set; }

        /// <summary>
        /// Height request of the collection view
        /// </summary>
        public double HeightRequest { get; set; } = 250;

        /// <summary>
        /// Delay in rendering the options, in milliseconds
        /// </summary>
        public int DelayInRenderingTheOptionsInMs { get; set; } = 0;

        /// <summary>
        /// message to display when no options are available
        /// </summary>
        public string EmptyMessage { get; set; }
    }
}
