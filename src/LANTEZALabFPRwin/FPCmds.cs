using System;

namespace LANTEZALabFPRwin
{
    /// <summary>
    /// Class, koyato suhranqva stoinostite na operatora
    /// </summary>
    public static class Operator
    {
        public static string OpNumber { get; set; }
        public static string OpPass { get; set; }
    }
}


/// <summary>
/// Osnovna comanda otnabdyavane na danni /tip DĂŁDD/
/// </summary>
public class Cmd
{
    public string CMD { get; set; }
    public string Name { get; set; }
    public string Price { get; set; }
    public string DecPoint { get; set; }
    public string Quantity { get; set; }
    public string Vat { get; set; }
    public string Dep { get; set; }
    public string Group { get; set; }
    public string Text { get; set; }
    public string Number { get; set; }
    /// <summary>
    /// Marks the line as a reversal rather than a normal sale.
    /// </summary>
    public bool Storno { get; set; }

    public string Type { get; set; }
}

/// <summary>
/// comandata za otstupka/nadbavka
/// </summary>
public class DiscAddCmd : Cmd
{
    public string CmdType { get; set; }
    public string DiscAdd { get; set; }
    public string DiscAddType { get; set; }
}

/// <summary>
/// comanda za izdavane na faktura
/// </summary>
public class invCmd : Cmd
{
    public string CustomerVATNo { get; set; }
    public string Beneficient { get; set; }
    public string InvFree1 { get; set; }
    public string InvFree2 { get; set; }
    public string InvFree3 { get; set; }
    public string InvFree4 { get; set; }
    public string Address { get; set; }
}
