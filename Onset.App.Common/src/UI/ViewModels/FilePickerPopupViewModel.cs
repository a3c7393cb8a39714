using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Models;
using Xamarin.Forms;

namespace OnsetApp.UI.ViewModels
{
    /// <summary>
    /// Lists the readout files (.hobo) saved in the app's folder; picking one reads it and hands it
    /// to FileSelected, Cancel hands over null. Either closes the picker.
    /// </summary>
    public class FilePickerPopupViewModel : BaseViewModel
    {
        private readonly IFileService _fileService;

        public FilePickerPopupViewModel(IFileService fileService)
        {
            _fileService = fileService;
            FileSelectedCommand = new Command<FileData>(async file => await PickFile(file));
            CancelCommand = new Command(async () => await Close(null));
        }

        /// <summary>Told the picked file, with its bytes, or null when the picker was cancelled.</summary>
        public Action<FileData> FileSelected { get; set; }

        public ObservableCollection<FileData> Files { get; } = new ObservableCollection<FileData>();

        private bool _isEmpty;
        /// <summary>True when there is no file to pick.</summary>
        public bool IsEmpty { get => _isEmpty; set => SetProperty(ref _isEmpty, value); }

        public ICommand FileSelectedCommand { get; }

        public ICommand CancelCommand { get; }

        public override Task InitializeAsync()
        {
            Files.Clear();
            try
            {
                foreach (var path in _fileService.GetAllFiles(string.Empty, IFileService.FileType.Hobo).OrderByDescending(File.GetLastWriteTimeUtc))
                {
                    Files.Add(new FileData
                    {
                        FilePath = path,
                        FileName = Path.GetFileName(path),
                        CreationTimeUTC = File.GetCreationTimeUtc(path)
                    });
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, ex.Message, ex.ToString(), nameof(InitializeAsync));
            }
            IsEmpty = Files.Count == 0;
            return Task.CompletedTask;
        }

        private async Task PickFile(FileData file)
        {
            if (file == null)
                return;
            file.DataArray = File.ReadAllBytes(file.FilePath);
            await Close(file);
        }

        private async Task Close(FileData file)
        {
            await NavigationService.NavigateBack();
            FileSelected?.Invoke(file);
        }
    }
}
