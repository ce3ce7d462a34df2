/// <summary>
/// tipovete greshki v razmqna na XML
/// </summary>
public enum ErrorType
{
    /// <summary>
    /// vsichko e nared
    /// </summary>
    OK = 0,

    /// <summary>
    /// Numeric code shown in FPRwinTransException.Message; changing it changes the reported text.
    /// </summary>
    ClientFprWinTranslationError = 70
    
}
