using System;

/// <summary>
/// 处理从其他语言调用给Mono的平台调用注解
/// </summary>
public sealed class MonoPInvokeCallbackAttribute : Attribute
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="type">代理类型</param>
    public MonoPInvokeCallbackAttribute(Type type)
    {
    }
}
