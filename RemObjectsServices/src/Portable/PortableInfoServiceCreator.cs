/*
 * Builds an info service client that sends binary messages over a WinInet HTTP channel aimed at
 * the given URI. Type registration runs once, in the static constructor, before the class is first
 * used.
 */
using System;
using RemObjects.SDK;
using MobileClient.Core.Services;
using MobileClient.Core.Exceptions;

namespace RemObjectsServices.Portable
{
    public class PortableInfoServiceCreator : IInfoServiceCreator
    {
        static PortableInfoServiceCreator()
        {
            RemObjectsUtils.RegisterTypes();
        }

        public IInfoService CreateInfoService(Uri uri)
        {
            var channel = new WinInetHttpClientChannel()
            {
                TargetUrl = uri.ToString()
            };

            return new InfoService(new BinMessage(), channel);
        }
    }
}
