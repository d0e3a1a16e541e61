/*
 * Factory that builds an info service for a given URI.
 */
using System;

namespace MobileClient.Core.Services
{
    public interface IInfoServiceCreator
    {
        IInfoService CreateInfoService(Uri uri);
    }
}
