/*
 * Declares what a plugin offers its host: identity strings, a settable Host reference, a paged
 * RequestGet, and item results as list, count and HTML.
 */
using System;
using System.Collections.Generic;

namespace QuaveLio.PluginInterface
{
    public interface IPlugin
    {
        IPluginHost Host { get; set; }
        string Id { get; }
        string Name { get; }
        string Version { get; }
        int ItemCount { get; }
        string ItemsHtml { get; }
        List<ItemInfo> ItemRequest { get; }
        
        void RequestGet(int type, string appId, string text, int start, int length);
        string GetItemHtml(ItemInfo item, int idx, string sc);
        /// <summary>
        /// Declared directly, not through IDisposable.
        /// </summary>
        void Dispose();
    }
}
