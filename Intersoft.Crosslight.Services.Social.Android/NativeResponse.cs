/*
 * Response built from body text that has already been read; ContentLength is its character count,
 * not a byte count.
 */
using Intersoft.Crosslight.RestClient;

namespace Intersoft.Crosslight.Services.Social.Android
{
    public class NativeResponse : RestResponse
    {
        public NativeResponse(string responseMessage)
        {
            Content = responseMessage;
            ContentLength = responseMessage.Length;
        }        
    }
}
