//06-12 [DRAGON GATE PROCESS]
namespace DragonGate
{
    public delegate void RefreshDisplayContentDelegate();
}
