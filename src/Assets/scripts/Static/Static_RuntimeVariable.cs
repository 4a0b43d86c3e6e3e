namespace Assets.scripts.Static
{
    /// <summary>
    /// Values the game board sets while it runs: the chosen chip and whether input is locked.
    /// </summary>
    public static class Static_RuntimeVariable
    {
        public static int SelectedChip { get; set; }
        public static bool LockUserInput { get; set; }
    }
}
