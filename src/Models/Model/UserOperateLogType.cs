namespace MovieMaker.Models.Model
{
    /// <summary>
    /// Kind of a user operation log entry. Only named here by IUserOperateData.
    /// </summary>
    public enum UserOperateLogType
    {
    }
}
