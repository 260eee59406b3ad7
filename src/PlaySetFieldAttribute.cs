using System;
using XLua;

/// <summary>
/// ホットフィックス対象クラスのフィールド定義
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class PlaySetFieldAttribute : Attribute { }
