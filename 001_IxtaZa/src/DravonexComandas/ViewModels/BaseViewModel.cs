using System;
using System.ComponentModel;
using IxtaZa;
using Xamarin.Forms;

namespace DravonexComandas.ViewModels
{
    /// <summary>
    /// Base das view models: avisa as páginas das mudanças e dá a elas as cores, a imagem e o nome do posto escolhido.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        private bool _isBusy;
        private bool _scrollIsBusy;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                _isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
                OnPropertyChanged(nameof(IsNotBusy));
            }
        }

        public bool IsNotBusy => !IsBusy;

        public bool ScrollIsBusy
        {
            get => _scrollIsBusy;
            set
            {
                _scrollIsBusy = value;
                OnPropertyChanged(nameof(ScrollIsBusy));
            }
        }

        public Color Cor1 => App.Cor1;

        public Color Cor2 => App.Cor2;

        public Color Cor3 => App.Cor3;

        public Color Cor4 => App.Cor4;

        /// <summary>
        /// Logo do posto, guardado em base64 na configuração.
        /// </summary>
        public ImageSource Imagem
        {
            get
            {
                string imagem = App.ConfiguracoesAppFidelidade?.Imagem;
                if (string.IsNullOrEmpty(imagem))
                    return null;
                return ImageSource.FromStream(() => new System.IO.MemoryStream(Convert.FromBase64String(imagem)));
            }
        }

        public string NomeExibicao => App.ConfiguracoesAppFidelidade?.NomeExibicao;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
