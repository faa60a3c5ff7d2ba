/*
 * Stand-in for the Facebook.Unity namespace, which Level4GameX..Level8GameX import and use nothing of.
 */
namespace Facebook.Unity
{
}
