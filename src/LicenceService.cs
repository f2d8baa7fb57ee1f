using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace FruitandVegetablePOSproject
{
    /// <summary>
    /// Asks the licence service to accept a licence key (register) or to release it
    /// (unregister). Its address is the LicenceServer setting of the program's config file.
    /// </summary>
    public static class LicenceService
    {
        public static string Url = ConfigurationManager.AppSettings["LicenceServer"];

        /// <summary>
        /// Posts the key to Url + action and returns the service's message; accepted is true
        /// only when the service says so.
        /// </summary>
        public static string Ask(string action, string key, out bool accepted)
        {
            accepted = false;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url + action);
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Timeout = 10000;
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { key = key, machine = Environment.MachineName }));
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                dynamic answer = JsonConvert.DeserializeObject(reader.ReadToEnd());
                accepted = answer.accepted == true;
                return (string)answer.message;
            }
        }
    }
}
