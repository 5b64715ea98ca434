// Stands in for the Android platform's navigation: the platform is what Application's navigation hands
// its modal pages to, and it keeps them. As on Android, a new Application.MainPage takes the modal pages
// away, and pushing pages globally (not in a NavigationPage) is not supported.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TelefoneConsole
{
    /// <summary>The modal stack of the phone, behind Application.NavigationProxy.</summary>
    sealed class NavegacaoPlataforma : INavigation
    {
        readonly List<Page> _modais = new List<Page>();

        /// <summary>Takes the app's modal navigation, as the Android platform does when it shows the app.</summary>
        public void Assumir(Application aplicativo)
        {
            aplicativo.NavigationProxy.Inner = this;
            aplicativo.PropertyChanged += AoMudarAplicativo;
        }

        void AoMudarAplicativo(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Application.MainPage))
            {
                _modais.Clear();
            }
        }

        public IReadOnlyList<Page> ModalStack => _modais.ToList();

        public IReadOnlyList<Page> NavigationStack => new List<Page>();

        public Task PushModalAsync(Page page)
        {
            return PushModalAsync(page, true);
        }

        public Task PushModalAsync(Page page, bool animated)
        {
            _modais.Add(page);
            return Task.CompletedTask;
        }

        public Task<Page> PopModalAsync()
        {
            return PopModalAsync(true);
        }

        public Task<Page> PopModalAsync(bool animated)
        {
            if (_modais.Count == 0)
            {
                return Task.FromResult<Page>(null);
            }
            var pagina = _modais[_modais.Count - 1];
            _modais.RemoveAt(_modais.Count - 1);
            return Task.FromResult(pagina);
        }

        static InvalidOperationException SemSuporte(string operacao)
        {
            return new InvalidOperationException(operacao + " is not supported globally on Android, please use a NavigationPage.");
        }

        public void InsertPageBefore(Page page, Page before)
        {
            throw SemSuporte("InsertPageBefore");
        }

        public Task<Page> PopAsync()
        {
            throw SemSuporte("PopAsync");
        }

        public Task<Page> PopAsync(bool animated)
        {
            throw SemSuporte("PopAsync");
        }

        public Task PopToRootAsync()
        {
            throw SemSuporte("PopToRootAsync");
        }

        public Task PopToRootAsync(bool animated)
        {
            throw SemSuporte("PopToRootAsync");
        }

        public Task PushAsync(Page page)
        {
            throw SemSuporte("PushAsync");
        }

        public Task PushAsync(Page page, bool animated)
        {
            throw SemSuporte("PushAsync");
        }

        public void RemovePage(Page page)
        {
            throw SemSuporte("RemovePage");
        }
    }
}
