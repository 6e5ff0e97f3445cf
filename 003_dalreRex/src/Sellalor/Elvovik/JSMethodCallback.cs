/*
 * Signature of the delegate that JSCallback stores and forwards calls to.
 */
using System.Runtime.CompilerServices;

namespace Sellalor.Elvovik
{
    public delegate void JSMethodCallback(IJSObject Parent, IJSMethod Method);
}
