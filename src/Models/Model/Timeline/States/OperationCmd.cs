namespace MovieMaker.Models.Model.Timeline.States
{
    /// <summary>
    /// A rotate or flip operation. Only named here by IRotateFlipStateManager.
    /// </summary>
    public enum OperationCmd
    {
    }
}
