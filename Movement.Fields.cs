public partial class Movement {
    /// <summary>
    /// The example scene sets the player's Speed to 5.
    /// </summary>
    public float Speed;
    private float movex, movey;
}
