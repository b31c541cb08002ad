using System;


namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Base for every DaltaTia result; a non-null Exception carries a failure caught while producing
    /// the response.
    /// </summary>
    public abstract class DaltaTiaResponse
    {
        public Exception Exception { get; set; }
    }
}
