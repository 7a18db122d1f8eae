/*
 * Plain data record pairing a category identifier with its display name.
 */
namespace QuaveLio.PluginInterface
{
    //视频类型重定义
    public class CataInfoType
    {
        public string Id;
        public string Name;
    }
}
