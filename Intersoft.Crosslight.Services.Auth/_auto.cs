using System.Runtime.Versioning;

[assembly: TargetFramework(".NETPortable,Version=v4.0,Profile=Profile158", FrameworkDisplayName = "Portable Class Library")]
