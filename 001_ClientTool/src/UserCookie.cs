/*
 * Declares a public class that has no fields, properties or methods.
 */
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Client.Tool {
    public class UserCookie {

    }
}
