using System;

namespace MivoVik.RequestEntity
{
    /// <summary>
    /// 房源图片上传请求
    /// </summary>
    [Serializable]
    public sealed class UpLoadPicRequestModel
    {
    }
}
