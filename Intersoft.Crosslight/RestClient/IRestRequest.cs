using System.Collections.Generic;
using System.Net;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// A request to a REST service: the resource, the method, the parameters, the files and the body.
    /// </summary>
    public interface IRestRequest
    {
        /// <summary>Gets or sets the resource, relative to the client's base URL; "{name}" parts are URL segment parameters.</summary>
        string Resource { get; set; }

        HttpMethod Method { get; set; }

        RequestDataFormat RequestFormat { get; set; }

        List<Parameter> Parameters { get; }

        List<FileParameter> Files { get; }

        /// <summary>Gets or sets the credentials sent with the request.</summary>
        ICredentials Credentials { get; set; }

        /// <summary>Serializes an object in the request format and makes it the body.</summary>
        IRestRequest AddBody(object body);

        /// <summary>Adds a parameter that goes in the query string or, for POST and PUT, in the form body.</summary>
        IRestRequest AddParameter(string name, object value);

        IRestRequest AddParameter(string name, object value, RequestParameterType type);

        IRestRequest AddHeader(string name, string value);

        IRestRequest AddFile(string name, byte[] data, string fileName);
    }
}
