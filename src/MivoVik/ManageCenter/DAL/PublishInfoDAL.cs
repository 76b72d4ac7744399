namespace MivoVik.ManageCenter.DAL
{
    /// <summary>
    /// 发布信息的数据访问
    /// </summary>
    public sealed class PublishInfoDAL
    {
    }
}
