// Stand-in for the Android platform (Mono.Android): what a class handle of the handle table names.
namespace Android.Runtime
{
    // What a class handle names.
    internal sealed class JavaClassName
    {
        public readonly string Name;
        public JavaClassName (string name) { Name = name; }
        public override string ToString () => Name;
    }
}
