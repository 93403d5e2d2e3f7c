namespace MovieMaker.Models.Model
{
    /// <summary>
    /// A user operation on a material. Only named here by IUserOperateData.
    /// </summary>
    public enum OperateCommand
    {
    }
}
