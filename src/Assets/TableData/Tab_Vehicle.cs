using UnityEngine;

namespace Shark
{
public class Tab_VehicleProvider : DataInstance<Tab_Vehicle>
{
}

}
