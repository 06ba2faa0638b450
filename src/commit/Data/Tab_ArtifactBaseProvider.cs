using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 数据访问类
    /// </summary>
    public class Tab_ArtifactBaseProvider : DataInstance<Tab_ArtifactBase>
    {
    }

}
