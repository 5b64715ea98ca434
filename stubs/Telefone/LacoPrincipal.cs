// Stands in for the phone's main (UI) thread, Android's main looper: one thread runs all app code in
// the order it was posted, with a SynchronizationContext, so every await that starts there comes back
// there. An exception that escapes an item (an async void handler that threw) is handed to the
// telephone, which prints it, and the loop goes on.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace TelefoneConsole
{
    /// <summary>
    /// The app's one main thread: a single-threaded <see cref="SynchronizationContext"/> loop.
    /// </summary>
    public sealed class LacoPrincipal : SynchronizationContext, IDisposable
    {
        readonly BlockingCollection<(SendOrPostCallback Acao, object Estado)> _fila = new BlockingCollection<(SendOrPostCallback, object)>();
        readonly Thread _thread;
        readonly Action<Exception> _aoErro;
        int _pendentes;

        /// <summary>Runs after each item on the main thread (the telephone checks there which page is on top).</summary>
        public Action AposCadaItem { get; set; }

        public LacoPrincipal(Action<Exception> aoErro)
        {
            _aoErro = aoErro;
            _thread = new Thread(Laco) { IsBackground = true, Name = "Principal" };
            _thread.Start();
        }

        /// <summary>True on the main thread.</summary>
        public bool NaThreadPrincipal => Thread.CurrentThread == _thread;

        /// <summary>Items posted and not yet finished (the one running included).</summary>
        public int Pendentes => Volatile.Read(ref _pendentes);

        public override void Post(SendOrPostCallback d, object state)
        {
            // Work posted after the loop has ended is dropped, as on a closed app.
            Enfileirar(d, state);
        }

        bool Enfileirar(SendOrPostCallback d, object state)
        {
            Interlocked.Increment(ref _pendentes);
            try
            {
                _fila.Add((d, state));
                return true;
            }
            catch (InvalidOperationException)
            {
                Interlocked.Decrement(ref _pendentes);
                return false;
            }
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            Executar(() =>
            {
                d(state);
                return true;
            });
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }

        /// <summary>Runs <paramref name="funcao"/> on the main thread and waits for it; its exception comes back here.</summary>
        public T Executar<T>(Func<T> funcao)
        {
            if (NaThreadPrincipal)
            {
                return funcao();
            }
            T resultado = default(T);
            Exception erro = null;
            using (var feito = new ManualResetEventSlim(false))
            {
                bool aceito = Enfileirar(_ =>
                {
                    try
                    {
                        resultado = funcao();
                    }
                    catch (Exception ex)
                    {
                        erro = ex;
                    }
                    finally
                    {
                        feito.Set();
                    }
                }, null);
                if (!aceito)
                {
                    throw new ObjectDisposedException(nameof(LacoPrincipal), "O telefone já foi desligado.");
                }
                feito.Wait();
            }
            if (erro != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(erro).Throw();
            }
            return resultado;
        }

        /// <summary>Runs <paramref name="acao"/> on the main thread and waits for it.</summary>
        public void Executar(Action acao)
        {
            Executar(() =>
            {
                acao();
                return true;
            });
        }

        void Laco()
        {
            SetSynchronizationContext(this);
            foreach (var item in _fila.GetConsumingEnumerable())
            {
                try
                {
                    item.Acao(item.Estado);
                }
                catch (Exception ex)
                {
                    _aoErro(ex);
                }
                try
                {
                    AposCadaItem?.Invoke();
                }
                catch (Exception ex)
                {
                    _aoErro(ex);
                }
                finally
                {
                    Interlocked.Decrement(ref _pendentes);
                }
            }
        }

        public void Dispose()
        {
            _fila.CompleteAdding();
            if (!NaThreadPrincipal)
            {
                _thread.Join(TimeSpan.FromSeconds(5));
            }
        }
    }
}
