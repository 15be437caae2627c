// The part of the B1500 framework that this library uses, written here from its callers:
// the files import this namespace and use nothing in it.
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.IntrinsicProxy
{
}
