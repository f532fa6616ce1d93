// Stand-in for the SA Foundation plugin.
namespace SA.Foundation.Templates
{
}
