using System.Collections.Generic;
using System.Net;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// A request to a REST service.
    /// </summary>
    public class RestRequest : IRestRequest
    {
        public RestRequest()
        {
            this.Parameters = new List<Parameter>();
            this.Files = new List<FileParameter>();
            this.Method = HttpMethod.Get;
            this.RequestFormat = RequestDataFormat.Json;
        }

        public RestRequest(HttpMethod method)
            : this()
        {
            this.Method = method;
        }

        public RestRequest(string resource)
            : this()
        {
            this.Resource = resource;
        }

        public RestRequest(string resource, HttpMethod method)
            : this(resource)
        {
            this.Method = method;
        }

        public string Resource { get; set; }

        public HttpMethod Method { get; set; }

        public RequestDataFormat RequestFormat { get; set; }

        public List<Parameter> Parameters { get; private set; }

        public List<FileParameter> Files { get; private set; }

        public ICredentials Credentials { get; set; }

        public IRestRequest AddBody(object body)
        {
            this.Parameters.RemoveAll(o => o.Type == RequestParameterType.RequestBody);
            return this.AddParameter(this.RequestFormat == RequestDataFormat.Xml ? "application/xml" : "application/json", body, RequestParameterType.RequestBody);
        }

        public IRestRequest AddParameter(string name, object value)
        {
            return this.AddParameter(name, value, RequestParameterType.GetOrPost);
        }

        public IRestRequest AddParameter(string name, object value, RequestParameterType type)
        {
            this.Parameters.Add(new Parameter { Name = name, Value = value, Type = type });
            return this;
        }

        public IRestRequest AddHeader(string name, string value)
        {
            return this.AddParameter(name, value, RequestParameterType.HttpHeader);
        }

        public IRestRequest AddFile(string name, byte[] data, string fileName)
        {
            this.Files.Add(new FileParameter { Name = name, Data = data, FileName = fileName, ContentType = "application/octet-stream" });
            return this;
        }
    }
}
