// Stand-in for the SA Foundation plugin: PopUp.cs imports this namespace and calls nothing in it.
namespace SA.Foundation.Templates
{
}
