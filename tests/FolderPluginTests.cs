/*
 * Checks paging on a temporary folder holding two "cat" files and one other. The test class is its
 * own host and records each plugin that sends feedback. It asks for matches from index 1, then
 * checks the total count, the single paged item, the HTML and that exactly one feedback arrived.
 */
using System.Collections.Generic;
using System.IO;
using Example;
using QuaveLio.PluginInterface;
using Xunit;

namespace Tests
{
    public class FolderPluginTests : IPluginHost
    {
        private List<IPlugin> senders = new List<IPlugin>();

        void IPluginHost.Feedback(string Feedback, IPlugin Plugin)
        {
            senders.Add(Plugin);
        }

        [Fact]
        public void RequestGetPagesTheMatchingFilesAndReportsToTheHost()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (string name in new string[] { "cat.mp4", "cat2.mkv", "dog.avi" })
                File.WriteAllText(Path.Combine(folder, name), name);
            IPlugin plugin = new FolderPlugin(folder);
            plugin.Host = this;
            plugin.RequestGet(0, plugin.Id, "cat", 1, 5);
            // The folder can be removed here because RequestGet has already stored every result.
            Directory.Delete(folder, true);

            Assert.Equal(2, plugin.ItemCount);
            ItemInfo item = Assert.Single(plugin.ItemRequest);
            // Ordinal order puts "cat.mp4" before "cat2.mkv", since '.' sorts below '2', so index
            // 1 is cat2.mkv.
            Assert.Equal(Path.Combine(folder, "cat2.mkv"), item.Url);
            Assert.Equal(plugin.GetItemHtml(item, 1, null), plugin.ItemsHtml);
            Assert.Same(plugin, Assert.Single(senders));
        }
    }
}
