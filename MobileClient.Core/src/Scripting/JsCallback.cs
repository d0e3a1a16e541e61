/*
 * Jint callback delegate taking the this value and an argument array and returning a JsValue.
 */
using Jint.Native;

namespace MobileClient.Core.Scripting
{
    public delegate JsValue JsCallback(JsValue thisObject, JsValue[] args);
}
