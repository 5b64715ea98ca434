// Stands in for the eye of the person holding the phone: it waits until the app has settled before
// the screen is read. Settled means, for a whole quiet period: nothing queued or running on the main
// thread, no short timer pending, no HTTP request in flight (the service calls), no work waiting for a
// thread-pool thread and no background work burning CPU (Task.Factory.StartNew work). A background
// thread that only sleeps (the app's five-minute retry) does not hold the phone. A time limit ends the
// wait all the same.
using System;
using System.Diagnostics;
using System.Diagnostics.Metrics;
using System.Threading;

namespace TelefoneConsole
{
    /// <summary>Waits until the app is idle.</summary>
    public sealed class Ocioso : IDisposable
    {
        readonly LacoPrincipal _laco;
        readonly Func<int> _temporizadoresCurtos;
        readonly MeterListener _ouvinte = new MeterListener();
        long _requisicoesHttp;

        public Ocioso(LacoPrincipal laco, Func<int> temporizadoresCurtos)
        {
            _laco = laco;
            _temporizadoresCurtos = temporizadoresCurtos;
            // HttpClient (that WCF uses) counts its requests in flight in this instrument.
            _ouvinte.InstrumentPublished = (instrumento, ouvinte) =>
            {
                if (instrumento.Meter.Name == "System.Net.Http" && instrumento.Name == "http.client.active_requests")
                {
                    ouvinte.EnableMeasurementEvents(instrumento);
                }
            };
            _ouvinte.SetMeasurementEventCallback<long>((instrumento, valor, tags, estado) => Interlocked.Add(ref _requisicoesHttp, valor));
            _ouvinte.Start();
            // The app's service calls are synchronous WCF calls on pool threads, which wait on more pool
            // work: with the pool's few starting threads they would wait for new threads (starvation).
            ThreadPool.GetMinThreads(out int trabalhadores, out int entradaSaida);
            ThreadPool.SetMinThreads(Math.Max(trabalhadores, 32), entradaSaida);
        }

        /// <summary>How long everything must stay quiet.</summary>
        public TimeSpan Quieto { get; set; } = TimeSpan.FromMilliseconds(250);

        /// <summary>The longest wait.</summary>
        public TimeSpan Limite { get; set; } = TimeSpan.FromSeconds(30);

        /// <summary>HTTP requests in flight now.</summary>
        public long RequisicoesHttp => Interlocked.Read(ref _requisicoesHttp);

        /// <summary>Waits until idle; false when the limit ran out first.</summary>
        public bool Esperar()
        {
            var total = Stopwatch.StartNew();
            var quieto = Stopwatch.StartNew();
            var amostra = Stopwatch.StartNew();
            var cpuAnterior = Environment.CpuUsage.TotalTime;
            while (total.Elapsed < Limite)
            {
                Thread.Sleep(10);
                var cpu = Environment.CpuUsage.TotalTime;
                double fracaoCpu = (cpu - cpuAnterior).TotalMilliseconds / Math.Max(1, amostra.Elapsed.TotalMilliseconds);
                cpuAnterior = cpu;
                amostra.Restart();
                ThreadPool.GetMaxThreads(out int maximo, out _);
                ThreadPool.GetAvailableThreads(out int livres, out _);
                // Work queued for the thread pool waits for a thread; busy threads that use no CPU are blocked
                // (a Thread.Sleep of the app, or a test thread waiting on this very phone).
                bool segundoPlanoParado = ThreadPool.PendingWorkItemCount == 0 && (maximo - livres == 0 || fracaoCpu < 0.25);
                bool calmo = _laco.Pendentes == 0 && RequisicoesHttp <= 0 && _temporizadoresCurtos() == 0 && segundoPlanoParado;
                if (!calmo)
                {
                    quieto.Restart();
                }
                else if (quieto.Elapsed >= Quieto)
                {
                    return true;
                }
            }
            return false;
        }

        public void Dispose()
        {
            _ouvinte.Dispose();
        }
    }
}
