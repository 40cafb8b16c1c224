namespace GUI1Main
{
    /// <summary>
    /// Positions of the inverter hint texts in the ProjWiResBp text list, read with TranslateItem.
    /// EOutputSourceWarn continues the same list.
    /// </summary>
    public enum EBasicProjUm
    {
        UM = 34,
        TRIPOWER,
        REACTIVPOWERSC,
        REACTIVPOWER_STG
    }
}
