using System;
using System.Xml.Linq;

/// <summary>
/// static methodite, koito bachkat estestvenit XElement
/// </summary>
public static class Ext
{
    /// <summary>
    /// proverqva dali edin XML Argument ima vhodniq stoinost kato atribut
    /// </summary>
    /// <param name="arg">The argument.</param>
    /// <param name="name">The name.</param>
    /// <returns></returns>
    public static bool isArgName(this XElement arg, string name)
    {
        return arg.Attribute("Name").Value == name;
    }
}
