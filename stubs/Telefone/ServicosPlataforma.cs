// Stands in for what Forms.Init of the Android platform puts behind Xamarin.Forms: the platform
// services (runtime platform "Android", the main thread, timers, named font sizes, a storage folder),
// the device's screen information and the system resources that Application asks DependencyService for.
// Nothing here draws: the telephone prints the pages instead.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TelefoneConsole
{
    /// <summary>
    /// <see cref="IPlatformServices"/> of the console phone: RuntimePlatform "Android", main-thread work
    /// goes to the <see cref="LacoPrincipal"/>, timers post their ticks there too.
    /// </summary>
    public sealed class ServicosPlataforma : IPlatformServices
    {
        static readonly HttpClient _http = new HttpClient();
        readonly LacoPrincipal _laco;
        readonly string _pastaDados;
        readonly Action<string> _escrever;
        int _temporizadoresCurtos;

        /// <summary>Timers whose tick is due within this time count as pending work for "idle".</summary>
        public static readonly TimeSpan LimiteTemporizadorCurto = TimeSpan.FromSeconds(2);

        public ServicosPlataforma(LacoPrincipal laco, string pastaDados, Action<string> escrever)
        {
            _laco = laco;
            _pastaDados = pastaDados;
            _escrever = escrever;
        }

        /// <summary>Timers started with a short interval whose tick has not run yet.</summary>
        public int TemporizadoresCurtos => Volatile.Read(ref _temporizadoresCurtos);

        public bool IsInvokeRequired => !_laco.NaThreadPrincipal;

        /// <summary>
        /// Always light here, whereas Android's platform services read the theme from the system's
        /// night mode setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action)
        {
            _laco.Post(_ => action(), null);
        }

        public Ticker CreateTicker()
        {
            return new TickerTelefone(_laco);
        }

        public Assembly[] GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public string GetHash(string input)
        {
            return GetMD5Hash(input);
        }

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                var bytes = md5.ComputeHash(Encoding.UTF8.GetBytes(input ?? ""));
                var texto = new StringBuilder();
                foreach (var b in bytes)
                {
                    texto.Append(b.ToString("x2"));
                }
                return texto.ToString();
            }
        }

        /// <summary>Android's sizes, in scaled pixels.</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro:
                    return 10;
                case NamedSize.Small:
                    return 14;
                case NamedSize.Medium:
                    return 17;
                case NamedSize.Large:
                    return 22;
                case NamedSize.Body:
                    return 16;
                case NamedSize.Caption:
                    return 12;
                case NamedSize.Header:
                    return 96;
                case NamedSize.Subtitle:
                    return 16;
                case NamedSize.Title:
                    return 24;
                default:
                    return 14;
            }
        }

        public Color GetNamedColor(string name)
        {
            return Color.Default;
        }

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            // The cancellation token is ignored here, so a cancelled request still runs to the
            // end, unlike Forms on Android, which passes the token on to the request.
            return _http.GetStreamAsync(uri);
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            return new ArmazenamentoIsolado(Path.Combine(_pastaDados, "forms"));
        }

        /// <summary>Nothing is measured here: every native view asks for the same small size.</summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            return new SizeRequest(new Size(10, 10));
        }

        public void OpenUriAction(Uri uri)
        {
            // Only prints the address, where Android would start an activity to open it.
            _escrever("Abrir endereço: " + uri);
        }

        public void QuitApplication()
        {
            _escrever("(o app pediu para fechar)");
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            bool curto = interval <= LimiteTemporizadorCurto;
            if (curto)
            {
                Interlocked.Increment(ref _temporizadoresCurtos);
            }
            Timer temporizador = null;
            temporizador = new Timer(_ =>
            {
                _laco.Post(__ =>
                {
                    bool continuar = false;
                    try
                    {
                        continuar = callback();
                    }
                    finally
                    {
                        if (continuar)
                        {
                            temporizador.Change(interval, Timeout.InfiniteTimeSpan);
                        }
                        else
                        {
                            temporizador.Dispose();
                            if (curto)
                            {
                                Interlocked.Decrement(ref _temporizadoresCurtos);
                            }
                        }
                    }
                }, null);
            }, null, interval, Timeout.InfiniteTimeSpan);
        }
    }

    /// <summary>
    /// The animation clock: while Forms wants frames, one tick every 16 ms is posted to the main thread.
    /// </summary>
    sealed class TickerTelefone : Ticker
    {
        readonly LacoPrincipal _laco;
        readonly System.Diagnostics.Stopwatch _relogio = new System.Diagnostics.Stopwatch();
        Timer _temporizador;

        public TickerTelefone(LacoPrincipal laco)
        {
            _laco = laco;
        }

        protected override void EnableTimer()
        {
            _relogio.Restart();
            // Ticks come from a thread-pool timer every 16 ms, not from the display's frame
            // callbacks as on Android; each tick is posted to the loop so SendSignals runs on the
            // main thread.
            _temporizador = new Timer(_ => _laco.Post(__ => SendSignals(), null), null, 16, 16);
        }

        protected override void DisableTimer()
        {
            _temporizador?.Dispose();
            _temporizador = null;
        }
    }

    /// <summary>The app's private storage (Application.Properties): a folder inside the data folder.</summary>
    sealed class ArmazenamentoIsolado : IIsolatedStorageFile
    {
        readonly string _raiz;

        public ArmazenamentoIsolado(string raiz)
        {
            _raiz = raiz;
            Directory.CreateDirectory(raiz);
        }

        string Caminho(string caminho)
        {
            return Path.Combine(_raiz, caminho ?? "");
        }

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Caminho(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path)
        {
            return Task.FromResult(Directory.Exists(Caminho(path)));
        }

        public Task<bool> GetFileExistsAsync(string path)
        {
            return Task.FromResult(File.Exists(Caminho(path)));
        }

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path)
        {
            return Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Caminho(path))));
        }

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access)
        {
            return Task.FromResult<Stream>(new FileStream(Caminho(path), mode, access));
        }

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
        {
            return Task.FromResult<Stream>(new FileStream(Caminho(path), mode, access, share));
        }
    }

    /// <summary>The screen of the phone: size in pixels, and the density that Android reports for it.</summary>
    sealed class InformacoesTela : DeviceInfo
    {
        readonly Size _pixels;

        public InformacoesTela(int altura, int largura)
        {
            _pixels = new Size(largura, altura);
            CurrentOrientation = altura >= largura ? DeviceOrientation.Portrait : DeviceOrientation.Landscape;
        }

        public override Size PixelScreenSize => _pixels;

        public override Size ScaledScreenSize => new Size(_pixels.Width / ScalingFactor, _pixels.Height / ScalingFactor);

        /// <summary>
        /// Fixed at 2, where Android reports the display's real density; with the default 720 by
        /// 1280 pixels, the scaled size is 360 by 640.
        /// </summary>
        public override double ScalingFactor => 2;
    }

    /// <summary>
    /// The system resources (the styles behind Device.Styles) that Application asks DependencyService for.
    /// </summary>
    sealed class RecursosSistema : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            // Each style sets only the font size, whereas Android builds these styles from the
            // theme's text appearances.
            var recursos = new ResourceDictionary();
            recursos[Device.Styles.TitleStyleKey] = EstiloTexto(24);
            recursos[Device.Styles.SubtitleStyleKey] = EstiloTexto(16);
            recursos[Device.Styles.BodyStyleKey] = EstiloTexto(16);
            recursos[Device.Styles.CaptionStyleKey] = EstiloTexto(12);
            recursos[Device.Styles.ListItemTextStyleKey] = EstiloTexto(16);
            recursos[Device.Styles.ListItemDetailTextStyleKey] = EstiloTexto(14);
            return recursos;
        }

        static Style EstiloTexto(double tamanho)
        {
            var estilo = new Style(typeof(Label));
            estilo.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = tamanho });
            return estilo;
        }
    }
}
