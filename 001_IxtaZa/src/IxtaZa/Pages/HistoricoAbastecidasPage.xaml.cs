/*
 * Builds the page's view model with the page itself, binds it, and lets pull-to-refresh ask that
 * view model to refresh the screen; a tapped list row is deselected at once.
 */
using System;
using IxtaZa.Negocio;
using Syncfusion.SfBusyIndicator.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxtaZa.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HistoricoAbastecidasPage : ContentPage
    {
        private HistoricoAbastecidasViewModel _viewModel;

        public HistoricoAbastecidasPage ()
		{
			InitializeComponent ();
            BindingContext = _viewModel = new HistoricoAbastecidasViewModel(this);
        }

        private void RefreshView_OnRefreshing(object sender, EventArgs e)
        {
            _viewModel.AtualizarTela();
        }
        
        void ItemsListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			// Clearing the selection right away leaves no row highlighted and lets the same row be
			// tapped again.
			ItemsList.SelectedItem = null;
		}
    }
}
