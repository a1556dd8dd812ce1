// The listeners import this namespace; none of its types is used by the broker.
namespace Zennelia.Commons.Exceptions
{
}
