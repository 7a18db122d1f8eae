/*
 * Host callback taking a feedback string and the sending plugin, so one host can tell plugins
 * apart.
 */
namespace QuaveLio.PluginInterface
{
    public interface IPluginHost
    {
        void Feedback(string Feedback, IPlugin Plugin);
    }
}
