/*
 * Lists the top-level files in a folder whose names contain the search text, one page at a time.
 * RequestGet scans and sorts the matches, stores the total count, builds one ItemInfo per file in
 * the page, joins their GetItemHtml lines into ItemsHtml, then reports back through Host. Host
 * must be set before RequestGet, because RequestGet calls Host.Feedback. Main plays the host: it
 * sets itself as Host, requests the first ten matches, prints the HTML and disposes the plugin.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using QuaveLio.PluginInterface;

namespace Example
{
    //列出文件夹中名字含搜索文字的文件
    public class FolderPlugin : IPlugin
    {
        private string folder;

        public FolderPlugin(string folder)
        {
            this.folder = folder;
            ItemRequest = new List<ItemInfo>();
        }

        public IPluginHost Host { get; set; }
        public string Id { get { return "folder"; } }
        public string Name { get { return "Folder"; } }
        public string Version { get { return "1.0"; } }
        public int ItemCount { get; private set; }
        public string ItemsHtml { get; private set; }
        public List<ItemInfo> ItemRequest { get; private set; }

        public void RequestGet(int type, string appId, string text, int start, int length)
        {
            List<string> files = new List<string>();
            foreach (string file in Directory.GetFiles(folder))
            {
                // string.Contains is ordinal and case-sensitive, so an empty search text matches
                // every file.
                if (Path.GetFileName(file).Contains(text))
                    files.Add(file);
            }
            // Ordinal sorting keeps the order the same on every call, so start and length pick out
            // the same files each time.
            files.Sort(StringComparer.Ordinal);
            // This is the count of all matches, not of the returned page.
            ItemCount = files.Count;
            // A fresh list replaces the previous page instead of adding to it.
            ItemRequest = new List<ItemInfo>();
            StringBuilder html = new StringBuilder();
            // Stops at whichever comes first, the page end or the last file. With start 1, length
            // 5 and two matches, only index 1 is taken. A start past the end gives an empty page.
            for (int i = start; i < files.Count && i < start + length; i++)
            {
                ItemInfo item = new ItemInfo();
                // The Id is the index in the whole sorted list, not the position within the page.
                item.Id = i.ToString();
                item.Name = Path.GetFileName(files[i]);
                item.Url = files[i];
                item.FileSize = new FileInfo(files[i]).Length.ToString();
                item.VideoUrls = new PlayInfo[] { new PlayInfo { Id = item.Id, Url = files[i] } };
                ItemRequest.Add(item);
                html.Append(GetItemHtml(item, i, null));
            }
            ItemsHtml = html.ToString();
            Host.Feedback(ItemCount + " found for \"" + text + "\"", this);
        }

        public string GetItemHtml(ItemInfo item, int idx, string sc)
        {
            // The path and name are HTML-encoded before they go into the link and its text.
            return idx + ". <a href=\"" + WebUtility.HtmlEncode(item.Url) + "\">" + WebUtility.HtmlEncode(item.Name)
                + "</a> " + item.FileSize + " bytes<br/>\n";
        }

        public void Dispose()
        {
            ItemRequest.Clear();
            Host = null;
        }
    }

    //宿主: 把插件的反馈写到控制台
    public class Program : IPluginHost
    {
        public void Feedback(string Feedback, IPlugin Plugin)
        {
            Console.WriteLine(Plugin.Name + " " + Plugin.Version + ": " + Feedback);
        }

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: Example FOLDER [TEXT]");
                return 1;
            }
            IPlugin plugin = new FolderPlugin(args[0]);
            plugin.Host = new Program();
            // With no second argument the search text is empty, so the first ten files of any kind
            // are listed.
            plugin.RequestGet(0, plugin.Id, args.Length > 1 ? args[1] : "", 0, 10);
            Console.Write(plugin.ItemsHtml);
            plugin.Dispose();
            return 0;
        }
    }
}
