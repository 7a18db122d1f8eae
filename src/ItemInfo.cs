/*
 * Plain data records for one video entry and its play links; ItemInfo carries catalogue text
 * fields plus two PlayInfo arrays, with no behaviour of its own.
 */
namespace QuaveLio.PluginInterface
{
    //影视信息
    public class ItemInfo
    {
        public string Id;                           //视频ID
        public string CataId;                       //类型ID
        public string Name;                         //视频名
        public string ImgFile;                      //图片地址
        public string ImgFile2;                     //高清图片地址
        public string Url;                          //视频原始跳转地址
        public string Recommend;                    //热播
        /// <summary>
        /// Vote is the only numeric field; dates and sizes are kept as unparsed strings.
        /// </summary>
        public int    Vote;                         //投票
        public string WinSize;                      //文件尺寸
        public string FileSize;                     //文件大小
        public string Introduction;                 //简介
        public string UseMethod;                    //使用方法
        public string Favor;                        //综合收藏
        public string History;                      //综合全部历史
        public string Recently;                     //历史本月
        public string DeployDate;                   //录入时间
        public string Author;                       //作者
        public string Remark;                       //备注
        public string Zhuyan;                       //主演(新增)
        public string Daoyan;                       //导演(新增) 
        public string Urls;                         //播放地址(新增)
        public string VideoType;                    //类型(新增)
        public string VideoYear;                    //年份(新增)
        public string VideoArea;                    //地区(新增)
        /// <summary>
        /// Both arrays stay null until a producer assigns them, which is distinct from an empty
        /// array.
        /// </summary>
        public PlayInfo[] VideoUrls;                //视频链接
        public PlayInfo[] TvJiPlays;                //电视剧集
    }
    /// <summary>
    /// One playable link made of an id, a preview image and a target address; it is the element
    /// type of both ItemInfo arrays.
    /// </summary>
    public class PlayInfo
    {
        public string Id;                           //视频ID
        public string Image;                        //图片地址
        public string Url;                          //视频地址
    }

}
