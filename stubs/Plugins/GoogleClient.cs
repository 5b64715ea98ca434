// Stand-in for the Google sign-in plug-in (sign-in service, not rebuilt): LoginAsync answers with the
// account that the start was given (Conta), or as cancelled where none was given.
using System;
using System.Threading.Tasks;
using Plugin.GoogleClient.Shared;

namespace Plugin.GoogleClient.Shared
{
    public enum GoogleActionStatus { Canceled, Unauthorized, Completed, Error }

    public class GoogleUser
    {
        public string Id { get; set; }
        public string Email { get; set; }
        public string GivenName { get; set; }
        public string FamilyName { get; set; }
    }

    public class GoogleClientResultEventArgs<T> : EventArgs
    {
        public GoogleClientResultEventArgs(T data, GoogleActionStatus status)
        {
            Data = data;
            Status = status;
        }

        public T Data { get; }
        public GoogleActionStatus Status { get; }
    }
}

namespace Plugin.GoogleClient
{
    public interface IGoogleClientManager
    {
        event EventHandler<GoogleClientResultEventArgs<GoogleUser>> OnLogin;
        Task LoginAsync();
        void Logout();
    }

    public class GoogleClientManager : IGoogleClientManager
    {
        /// <summary>The account that the next sign-in answers with.</summary>
        public GoogleUser Conta { get; set; }

        public event EventHandler<GoogleClientResultEventArgs<GoogleUser>> OnLogin;

        public Task LoginAsync()
        {
            OnLogin?.Invoke(this, new GoogleClientResultEventArgs<GoogleUser>(Conta, Conta == null ? GoogleActionStatus.Canceled : GoogleActionStatus.Completed));
            return Task.CompletedTask;
        }

        public void Logout()
        {
        }
    }

    public static class CrossGoogleClient
    {
        public static GoogleClientManager Current { get; } = new GoogleClientManager();
    }
}
