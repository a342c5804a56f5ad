using Test.Utils;

namespace HttpDll
{
    public class DLLExport
    {

        public int HttpFileDownload(string Url, string SaveFile)
        {
            return HttpUtils.FileLoad(Url, SaveFile);    // 下载
        }



    }
}
