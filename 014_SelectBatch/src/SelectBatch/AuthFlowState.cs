namespace SelectBatch
{
    /// <summary>
    /// The steps of the web sign-in (AuthFlow); LoginUIConverter shows the sign-in button, the
    /// progress spinner or the web page from it.
    /// </summary>
    public enum AuthFlowState
    {
        Default,
        CheckingSession,
        InitiatingLogin,
        PresentingWebLoginUI,
        ExchangingCode,
        LoggingOut,
        Succeeded,
        Failed
    }
}
