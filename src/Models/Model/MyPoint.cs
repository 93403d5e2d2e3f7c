namespace MovieMaker.Models.Model
{
    /// <summary>
    /// A corner point of a rotated or flipped item. Only named here by IRotateFlipStateManager.
    /// </summary>
    public class MyPoint
    {
    }
}
