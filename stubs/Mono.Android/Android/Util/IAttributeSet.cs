// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The attributes of one XML element (the layout inflater makes them); names are compared without their prefix.
namespace Android.Util
{
    public partial interface IAttributeSet : Android.Runtime.IJavaObject, System.IDisposable
    {
        int AttributeCount { get; }
        string GetAttributeName(int index);
        string GetAttributeValue(int index);
        string GetAttributeValue(string namespaceURI, string name);
        int GetAttributeIntValue(string namespaceURI, string attribute, int defaultValue);
        int GetAttributeResourceValue(string namespaceURI, string attribute, int defaultValue);
        bool GetAttributeBooleanValue(string namespaceURI, string attribute, bool defaultValue);
        float GetAttributeFloatValue(string namespaceURI, string attribute, float defaultValue);
        string IdAttribute { get; }
    }
}
