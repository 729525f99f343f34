namespace CloningSample.Tests {
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Http;
    using Xunit;

    /// <summary>
    /// One visitor of the site started by ./test (SITE_URL), with its own cookies. Redirects are
    /// followed by Submit and left to the caller by Post.
    /// </summary>
    public class Browser
    {
        private static readonly Uri Site = new Uri(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/");

        private readonly HttpClient client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() }) {
            BaseAddress = Site,
            Timeout = TimeSpan.FromMinutes(3)
        };

        public HttpResponseMessage Get(string path) {
            return client.GetAsync(path).Result;
        }

        public string Page(string path) {
            HttpResponseMessage response = Get(path);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>Posts name, value pairs as a form.</summary>
        public HttpResponseMessage Post(string path, params string[] fields) {
            var pairs = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < fields.Length; i += 2) {
                pairs.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            }
            return client.PostAsync(path, new FormUrlEncodedContent(pairs)).Result;
        }

        /// <summary>Posts the form and returns the page it shows, after a redirect if any.</summary>
        public string Submit(string path, params string[] fields) {
            HttpResponseMessage response = Post(path, fields);
            if (response.StatusCode == HttpStatusCode.Found) {
                return Page(response.Headers.Location.OriginalString);
            }
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }
    }
}
