/*
 * Declares a parameterless refresh callback, separate from same-named ones elsewhere.
 */
namespace Smithy
{    
    public delegate void RefreshDisplayContentDelegate();
}
