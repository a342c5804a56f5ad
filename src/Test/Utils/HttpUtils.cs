using System;
using System.IO;
using System.Net;


namespace Test.Utils
{
    public class HttpUtils
    {
        public static int FileLoad(string url, string filePath)
        {
            try
            {
                //实例化HttpWebRequest （将要从其向资源发送数据的请求） 
                HttpWebRequest httpwebrequest = (HttpWebRequest)WebRequest.Create(url);
                //设置连接超时，5秒 
                httpwebrequest.Timeout = 5000;
                //设置代理服务器：如果要使用系统默认的代理设置，请直接使用HttpWebRequest request = WebRequest.Create(url);
                httpwebrequest.Proxy = null;
                //向服务器发送请求，获取服务器返回信息 
                HttpWebResponse httpwebreponse = (httpwebrequest.GetResponse() as HttpWebResponse);
                //得到请求的文件流 
                Stream stream = httpwebreponse.GetResponseStream();
                //实例化文件流，创建文件 
                Stream stream2 = new FileStream(filePath, FileMode.Create);
                //同时将读取的文件流写入创建的文件 
                byte[] b = new byte[1024];
                int count = stream.Read(b, 0, b.Length);
                //如果文件未下载完，循环写入，直到文件下载完 
                while (count > 0)
                {
                    stream2.Write(b, 0, count);
                    count = stream.Read(b, 0, b.Length);
                }
                //关闭流 
                stream2.Close();
                stream.Close();
                return 0;
            }
            catch (Exception)
            {

                return -12;


            }
        }
    }

}
