// Stand-in for the Dropbox .NET SDK (Dropbox.Api.DropboxOAuth2Helper, OAuthResponseType,
// OAuth2Response): builds the authorize URI and reads the token from the redirect fragment.
// Sign-in itself is a stand-in: whatever token the redirect carries opens the local account folder.
using System;
using System.Collections.Generic;
using System.Text;

namespace Dropbox.Api
{
	/// <summary>
	/// What the authorize endpoint returns: a token in the fragment.
	/// </summary>
	public enum OAuthResponseType
	{
		Token,
	}

	/// <summary>
	/// The values of a token redirect.
	/// </summary>
	public class OAuth2Response
	{
		internal OAuth2Response(string accessToken)
		{
			AccessToken = accessToken;
		}

		public string AccessToken { get; private set; }
	}

	/// <summary>
	/// OAuth 2 helpers for the browser sign-in.
	/// </summary>
	public static class DropboxOAuth2Helper
	{
		/// <summary>
		/// The authorize page of the account service.
		/// </summary>
		public const string AuthorizeEndpoint = "https://www.dropbox.com/oauth2/authorize";

		/// <summary>
		/// The page to open for sign-in; it redirects to redirectUri with the result.
		/// </summary>
		public static Uri GetAuthorizeUri(OAuthResponseType oauthResponseType, string clientId, Uri redirectUri, string state)
		{
			if (string.IsNullOrEmpty(clientId))
				throw new ArgumentNullException("clientId");
			if (redirectUri == null)
				throw new ArgumentNullException("redirectUri");

			var query = new StringBuilder();
			query.Append("response_type=token");
			query.Append("&client_id=").Append(Uri.EscapeDataString(clientId));
			query.Append("&redirect_uri=").Append(Uri.EscapeDataString(redirectUri.ToString()));
			if (!string.IsNullOrEmpty(state))
				query.Append("&state=").Append(Uri.EscapeDataString(state));

			return new UriBuilder(AuthorizeEndpoint) { Query = query.ToString() }.Uri;
		}

		/// <summary>
		/// Reads access_token from the redirect's fragment; throws
		/// ArgumentException when the fragment carries no access token.
		/// </summary>
		public static OAuth2Response ParseTokenFragment(Uri redirectedUri)
		{
			if (redirectedUri == null)
				throw new ArgumentNullException("redirectedUri");

			var fragment = redirectedUri.Fragment;
			if (string.IsNullOrEmpty(fragment))
				throw new ArgumentException("The supplied uri doesn't contain a fragment", "redirectedUri");

			var values = new Dictionary<string, string>(StringComparer.Ordinal);
			foreach (var pair in fragment.TrimStart('#').Split('&'))
			{
				if (pair.Length == 0)
					continue;
				int index = pair.IndexOf('=');
				var key = Uri.UnescapeDataString(index < 0 ? pair : pair.Substring(0, index));
				values[key] = index < 0 ? "" : Uri.UnescapeDataString(pair.Substring(index + 1).Replace('+', ' '));
			}

			string accessToken;
			if (!values.TryGetValue("access_token", out accessToken) || accessToken.Length == 0)
				throw new ArgumentException("The supplied uri doesn't contain an access_token", "redirectedUri");

			return new OAuth2Response(accessToken);
		}
	}
}
