/*
 * Builds a trip-information form when constructed. The constructor unpacks a page view model and a
 * device family from a tuple, asks the view model to fetch the trip fields, then adds one input
 * cell per field to the container. Each cell gets its own cell view model, which is also
 * registered back on the page view model. Fields whose value type is not STRING, DATE or LIST are
 * skipped.
 */
using System;
using System.Collections.Generic;
using InTempX.Models.DatabaseEntities;
using InTempX.ViewModels.TripInformation;
using OnsetApp.UI.Utilities.DynamicUI;
using LorraVex.Cloud.InTemp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.TripInformation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TripInfoContentViewCell : ContentView
    {
        private TripInfoContentViewCellViewModel _viewModel;
        private readonly DeviceFamily _deviceFamily;
        private bool _isViewLoaded;
        public TripInfoContentViewCell(object parameter)
        {
            InitializeComponent();
            // The parameter must be exactly a (TripInfoContentViewCellViewModel, DeviceFamily)
            // tuple; any other value makes this cast throw.
            var paramRead = (ValueTuple<TripInfoContentViewCellViewModel, DeviceFamily>)parameter;
            _viewModel = paramRead.Item1;
            _deviceFamily = paramRead.Item2;
            BindingContext = _viewModel;
            InitializeContent();
        }

        protected void InitializeContent()
        {
            // Later calls return at once, so fields are fetched only once and cells are not added
            // twice.
            if(_isViewLoaded)
                return;
            if(_viewModel == null)
                return;
            // Fetching must come first because rendering loops over TripInfoFieldList.
            _viewModel.FetchTripInfoForUser(_deviceFamily);
            RenderTripInformationView();
            _isViewLoaded = true;
        }

        private void RenderTripInformationView()
        {
            SetViewCellMappingsForUIFactory();
            foreach (var tripInfo in _viewModel.TripInfoFieldList)
            {
                var (layoutView, inputCellType, cellViewModel) = GetLayoutByKey(tripInfo.ValueType,tripInfo);
                if (layoutView == null)
                    continue;
                layoutView.BindingContext = cellViewModel;
                TripInfoContentView.Children.Add(layoutView);
                // Stores the cell view model under the field name, with its type, so the page view
                // model can reach each field's input.
                _viewModel.AddContext(tripInfo.FieldName,inputCellType,cellViewModel);
            }
        }

        private (View ,Type, BaseInputCellViewModel) GetLayoutByKey(string valueType,TripInfoFieldDefinition infoFieldDefinition)
        {
         switch (valueType)
         {
             case "STRING":
                return (new TripInfoTextInputCell(),typeof(TextInputCellViewModel),new TextInputCellViewModel(infoFieldDefinition));
             case "DATE":
                return (new TripInfoDateInputCell(), typeof(DateInputCellViewModel), new DateInputCellViewModel(infoFieldDefinition));
             case "LIST":
                return (new TripInfoListInputCell(), typeof(ListInputCellViewModel), new ListInputCellViewModel(infoFieldDefinition));
         }
         // An unknown value type gives all nulls, which the render loop treats as "skip this
         // field".
         return (null,null,null);
        }
        
        private void SetViewCellMappingsForUIFactory()
        {
            Dictionary<string,Type> tripInfoCellMappings = new Dictionary<string,Type>
            {
                { "STRING", typeof(TripInfoTextInputCell) },
                { "DATE", typeof(TripInfoDateInputCell) },
                { "LIST", typeof(TripInfoListInputCell) }
            };
            // Registers the same three value-type keys with UIFactory, repeated on every render.
            UIFactory.SetViewCellMappings(tripInfoCellMappings, false);
        }

    }
}
