// Placeholder for the larger program's Utils_Debug namespace, which these files import but do not call.
namespace Utils_Debug
{
}
