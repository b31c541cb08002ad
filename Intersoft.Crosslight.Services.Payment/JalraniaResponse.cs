using System;

namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Base for every Jalrania result; a non-null Exception carries a failure caught while producing
    /// the response.
    /// </summary>
    public abstract class JalraniaResponse
    {
        public Exception Exception { get; set; }
    }
}
