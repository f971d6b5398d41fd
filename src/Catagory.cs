namespace PriviZo.Framework
{
    /// <summary>
    /// All is -1 and None is 0, so neither can clash with a real category number.
    /// </summary>
    public enum Catagory
    {
        None = 0,
        /// <summary>
        /// 软件
        /// </summary>
        Software = 1,
        /// <summary>
        /// 媒体文件
        /// </summary>
        MediaFile = 2,
        /// <summary>
        /// 铃声
        /// </summary>
        Ringtone = 3,
        /// <summary>
        /// 壁纸
        /// </summary>
        Wallpaper = 4,
        /// <summary>
        /// 主题
        /// </summary>
        Theme = 5,
        /// <summary>
        /// 电子书
        /// </summary>
        EBook = 6,

        Other = 7,

        Magazine = 8,

        Video = 9,

        WebVideo= 10,

        /// <summary>
        /// A query value for every category, not a category a resource can have.
        /// </summary>
        All = -1
    }
}
