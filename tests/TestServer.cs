using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CYVATEC.DrabeNor.Tests
{
    /// <summary>
    /// The HTTP server 004's settings point at in the tests (App.config): records each request and answers
    /// with what the running test says.
    /// </summary>
    static class TestServer
    {
        public class Request { public string Method, Path, Query, Body; }

        public static readonly List<Request> Requests = new List<Request>();
        public static Func<Request, string> Answer = r => "null";
        static HttpListener listener;

        public static void Start(Func<Request, string> answer)
        {
            lock (Requests)
            {
                Requests.Clear();
                Answer = answer;
                if (listener != null) return;
                listener = new HttpListener();
                listener.Prefixes.Add("http://127.0.0.1:18765/");
                listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }
        }

        static void Serve()
        {
            while (true)
            {
                var context = listener.GetContext();
                var request = new Request
                {
                    Method = context.Request.HttpMethod,
                    Path = context.Request.Url.AbsolutePath,
                    Query = context.Request.Url.Query,
                    Body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd(),
                };
                string answer;
                lock (Requests)
                {
                    Requests.Add(request);
                    answer = Answer(request);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
