/*
 * Attribute that takes a Type argument; its constructor discards it, so the attribute stores no
 * data.
 */
using System;

public sealed class MonoPInvokeCallbackAttribute : Attribute
{
    public MonoPInvokeCallbackAttribute(Type type)
    {
    }
}
