namespace GUI1Main
{
    /// <summary>
    /// Value of the InputMode enum object. 0, its start value, is the ordinary input mode; only
    /// StandAlone changes how the result page shows power and yield.
    /// </summary>
    public enum SDInputMode
    {
        StandAlone = 1
    }
}
