// SwiftDataReader535 and SwiftFieldMapper import this namespace; it holds no types of its own.
namespace Quavilio.Support.ExceptionManagement
{
}
