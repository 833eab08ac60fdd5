// Stand-in for Unity's MonoBehaviour, not the engine's class: it lets the battle scene scripts
// compile and run outside the engine. Nothing of it is called, so it has no members.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}
