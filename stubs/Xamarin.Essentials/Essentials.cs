// Stand-in for Xamarin.Essentials' platform part on the console phone (the device, not rebuilt): the
// members that the app calls, doing the device's plain work. The launcher answers true and tells the phone
// what it opened; the display is the screen the phone sets; preferences and secure storage keep their
// values for the run; a permission asked for is granted.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        /// <summary>Raised with each address opened (the phone shows it).</summary>
        public static event Action<Uri> Aberto;

        public static Task<bool> TryOpenAsync(Uri uri)
        {
            Aberto?.Invoke(uri);
            return Task.FromResult(true);
        }
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; }

        public double Height { get; }
    }

    public static class DeviceDisplay
    {
        /// <summary>The phone's screen, in pixels; set by the phone at its start.</summary>
        public static DisplayInfo MainDisplayInfo { get; set; }
    }

    public enum PermissionStatus
    {
        Unknown = 0,
        Denied = 1,
        Disabled = 2,
        Granted = 3,
        Restricted = 4
    }

    public static class Permissions
    {
        static readonly HashSet<Type> concedidas = new HashSet<Type>();

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : new()
        {
            lock (concedidas)
            {
                return Task.FromResult(concedidas.Contains(typeof(TPermission)) ? PermissionStatus.Granted : PermissionStatus.Unknown);
            }
        }

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : new()
        {
            lock (concedidas)
            {
                concedidas.Add(typeof(TPermission));
            }
            return Task.FromResult(PermissionStatus.Granted);
        }

        public class LocationWhenInUse
        {
        }
    }

    public static class Preferences
    {
        static readonly Dictionary<string, bool> valores = new Dictionary<string, bool>();

        public static void Set(string key, bool value)
        {
            lock (valores)
            {
                valores[key] = value;
            }
        }
    }

    public static class SecureStorage
    {
        static readonly Dictionary<string, string> valores = new Dictionary<string, string>();

        public static Task<string> GetAsync(string key)
        {
            lock (valores)
            {
                return Task.FromResult(valores.TryGetValue(key, out var valor) ? valor : null);
            }
        }

        public static Task SetAsync(string key, string value)
        {
            lock (valores)
            {
                valores[key] = value;
            }
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            lock (valores)
            {
                return valores.Remove(key);
            }
        }
    }
}
