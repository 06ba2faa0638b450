namespace Shark
{
    /// <summary>
    /// Tab_ActivityQuestionBase 提供器（自动生成).
    /// </summary>
    public class Tab_ActivityQuestionBaseProvider : DataInstance<Tab_ActivityQuestionBase>
    {
    }
}
