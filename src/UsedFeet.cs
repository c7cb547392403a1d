namespace drateren.Plugins
{
    /// <summary>
    /// 惯用脚
    /// </summary>
    public enum UsedFeet
    {
        Right,
        Left
    }
}
