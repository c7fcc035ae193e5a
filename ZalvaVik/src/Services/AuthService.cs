/*
 * Gets an access token through the Microsoft identity client library and stores the account's
 * username and token in SettingsModel. SignInAsync first tries the cached account silently. It
 * falls back to an interactive embedded-browser login only when the library reports that user
 * interaction is required and the caller passes withGUI. ParentWindow must be set before that
 * interactive path runs. SignOutAsync empties the account cache, and both methods return a bool
 * instead of throwing.
 */
using Microsoft.Identity.Client;
using ZalvaVik.Models;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalvaVik.Services
{
    public class AuthService
    {
        private readonly IPublicClientApplication _pca;

        readonly string AppId = "com.valvavo.dynamics.mpos";
        readonly string ClientID = "00000000-0000-0000-0000-000000000000";
        readonly string[] Scopes = new string[] { "https://api.businesscentral.dynamics.com/.default" };

        /// <summary>
        /// Built from the client id, giving the msal&lt;client id&gt;://auth form that the builder
        /// registers as the redirect URI.
        /// </summary>
        string RedirectUri => "msal" + ClientID + "://auth";

        /// <summary>
        /// Set from outside before an interactive sign-in and handed to the login UI as its parent
        /// activity or window.
        /// </summary>
        public static object ParentWindow { get; set; }

        public AuthService()
        {
            _pca = PublicClientApplicationBuilder
                         .Create(ClientID)
                 .WithIosKeychainSecurityGroup(AppId)
                 .WithRedirectUri(RedirectUri)
                .WithAuthority("https://login.microsoftonline.com/common", true)
                 .Build();
        }

        public async Task<bool> SignInAsync(bool withGUI)
        {
            try
            {
                var accounts = await _pca.GetAccountsAsync();
                // With an empty cache firstAccount is null, so the silent call throws
                // MsalUiRequiredException and control moves to the interactive branch.
                var firstAccount = accounts.FirstOrDefault();
                var result = await _pca.AcquireTokenSilent(Scopes, firstAccount).ExecuteAsync();
                SettingsModel.NavUsername = result.Account.Username;
                SettingsModel.NavToken = result?.AccessToken;
                return true;
            }
            catch (MsalUiRequiredException)
            {
                if (withGUI)
                {
                    try
                    {
                        var ws = _pca.AcquireTokenInteractive(Scopes).WithParentActivityOrWindow(ParentWindow).WithUseEmbeddedWebView(true);
                        var result = await ws.ExecuteAsync();
                        SettingsModel.NavUsername = result.Account.Username;
                        SettingsModel.NavToken = result?.AccessToken;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }
                }
                // When interaction is required but no GUI is allowed, the sign-in is reported as
                // failed.
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> SignOutAsync()
        {
            try
            {
                var accounts = await _pca.GetAccountsAsync();
                // Re-reads the cache after each removal and loops until no accounts remain.
                while (accounts.Any())
                {
                    await _pca.RemoveAsync(accounts.FirstOrDefault());
                    accounts = await _pca.GetAccountsAsync();
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
