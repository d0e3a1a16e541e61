/*
 * Looks up image and text resources by name from the local database, caching them in two
 * case-insensitive dictionaries that ReloadResources refills. Image lookups prefer device-specific
 * variants, then the plain name, and finally fall back to built-in assets. Names that are http or
 * https URLs are downloaded once into a local cache file. Text resources hold their text in Url,
 * which GetText and LocalizeString return.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Model;
using System.Threading.Tasks;
using System.Net.Http;
using System.IO;

namespace MobileClient.Core
{
    public class ResourceManager
    {
        ApplicationManager appManager;

        /// <summary>
        /// Case-insensitive, so "Logo" and "logo" find the same resource.
        /// </summary>
        Dictionary<string, Resource> imageResources = new Dictionary<string, Resource>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, Resource> textResources = new Dictionary<string, Resource>(StringComparer.OrdinalIgnoreCase);

        public ResourceManager(ApplicationManager appManager)
        {
            if (appManager == null)
                throw new ArgumentNullException("appManager");

            this.appManager = appManager;
        }

        public void ReloadResources()
        {
            // Lookups before the first ReloadResources call find nothing.
            imageResources.Clear();
            textResources.Clear();

            using (IConnection localConnection = appManager.ConnectionFactory.CreateLocalConnection())
            {
                foreach (Resource resource in new GetResourcesCommand().GetImageResources(localConnection))
                {
                    imageResources[resource.Name] = resource;

                    // Each image is also reachable without its last extension, e.g. "logo.png"
                    // under both "logo.png" and "logo"; a later resource with the same key
                    // replaces an earlier one.
                    int index = resource.Name.LastIndexOf('.');
                    if (index >= 0)
                        imageResources[resource.Name.Substring(0, index)] = resource;
                }

                foreach (Resource resource in new GetResourcesCommand().GetTextResources(localConnection))
                {
                    textResources[resource.Name] = resource;
                }
            }
        }

        public Resource FindImageResource(string name)
        {
            Resource resource;
            if (imageResources.TryGetValue(name, out resource))
                return resource;
            return null;
        }

        [Obsolete("Use GetBackgroundImage()")]
        public Resource FindBackgroundImageResource(bool tabletMode)
        {
            Resource resource;

            if (tabletMode)
            {
                resource = FindImageResource("ipad-background");
            }
            else
            {
                resource = FindImageResource("iphone-background");
            }

            if (resource == null)
                resource = FindImageResource("background");

            return resource;
        }

        public object GetImage(string name)
        {
            if (name == null)
                return null;

            Resource resource;
            // Tablets try the "tablet-" then "ipad-" prefix, phones "phone-" then "iphone-",
            // before the plain name; e.g. "header" on a tablet looks up "tablet-header",
            // "ipad-header", then "header".
            if (ApplicationManager.OSManager.IsTablet)
            {
                resource = FindImageResource(string.Format("tablet-{0}", name)) ?? FindImageResource(string.Format("ipad-{0}", name));
            }
            else
            {
                resource = FindImageResource(string.Format("phone-{0}", name)) ?? FindImageResource(string.Format("iphone-{0}", name));

            }
            if (resource == null)
                resource = FindImageResource(name);

            if (resource != null)
            {
                // The file is read from the Resources folder under the stored resource name, which
                // may carry the extension the lookup left out.
                string imagePath = ApplicationManager.OSManager.GetAppPath(appManager.Application, ApplicationPath.Resources, resource.Name);
                return ApplicationManager.OSManager.GetImageFile(imagePath);
            }
            else
            {
                // Without a resource, a few names map to built-in asset names. The comparison uses
                // the whole name before "_outline" is removed, so "Firma" becomes "customer" while
                // "firma_outline" becomes "firma".
                if (string.Equals(name, "kontakt", StringComparison.OrdinalIgnoreCase))
                    name = "contact";
                if (string.Equals(name, "firma", StringComparison.OrdinalIgnoreCase))
                    name = "customer";
                if (string.Equals(name, "projekt", StringComparison.OrdinalIgnoreCase))
                    name = "project";
                if (string.Equals(name, "favorit", StringComparison.OrdinalIgnoreCase))
                    name = "favorites";

                name = name.Replace("_outline", "");

                return ApplicationManager.OSManager.GetImageAsset(name);
            }
        }

        public async Task<object> GetImageAsync(string name)
        {
            if (name == null)
                return null;

            if (name.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || name.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                // The cache name is the lowercase hex MD5 of the URL's UTF-8 bytes, so the same
                // URL always maps to the same file.
                string hash = BitConverter.ToString(ApplicationManager.OSManager.GetMD5(Encoding.UTF8.GetBytes(name))).Replace("-", "").ToLower();

                string localPath = ApplicationManager.OSManager.GetAppPath(appManager.Application, ApplicationPath.Documents, "tempresource_" + hash);
                // An existing cache file is reused and not downloaded again.
                if (!ApplicationManager.OSManager.FileExists(localPath))
                {
                    try
                    {
                        using (HttpClient httpClient = new HttpClient())
                        {
                            using (Stream stream = await httpClient.GetStreamAsync(name))
                            {
                                using (Stream fs = ApplicationManager.OSManager.OpenFile(localPath, FileMode.Create, FileAccess.ReadWrite))
                                {
                                    await stream.CopyToAsync(fs);
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A failed download deletes any partial file, so the next call tries
                        // again; GetImageFile still runs on the missing path.
                        ApplicationManager.OSManager.DeleteFile(localPath);
                    }
                }

                return ApplicationManager.OSManager.GetImageFile(localPath);
            }
            return GetImage(name);
        }

        public object GetBackgroundImage()
        {
            return GetImage("background");
        }

        public string GetText(string name)
        {
            if (name == null)
                return null;

            Resource resource;
            if (textResources.TryGetValue(name, out resource))
                return resource.Url;
            return null;
        }

        public string LocalizeString(string s)
        {
            if (s == null)
                return null;

            // Only strings starting with "#" are looked up, by the rest of the string; e.g.
            // "#title" returns the text of resource "title", while an unknown "#title" comes back
            // unchanged with its "#".
            if (s.StartsWith("#"))
            {
                string name = s.Substring(1);

                Resource resource;
                if (textResources.TryGetValue(name, out resource))
                    return resource.Url;
            }

            return s;
        }
    }
}
