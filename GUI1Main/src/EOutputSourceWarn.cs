namespace GUI1Main
{
    /// <summary>
    /// Position of the warning text in the ProjWiResBp text list, after the EBasicProjUm texts.
    /// </summary>
    public enum EOutputSourceWarn
    {
        IgnoreItemDefaultPhaseRange = 38
    }
}
