using UnityEngine;

/// <summary>
/// chengjiu 是成就
/// </summary>
public class chengjiuUnit : meiriUnit
{
}
