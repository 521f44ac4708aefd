// Stand-in for the Play Games plug-in's Java binding of Status (not Google's code): only the type,
// which src/Com/.../Result.cs names.
namespace Com.Google.Android.Gms.Common.Api
{
    public class Status
    {
    }
}
