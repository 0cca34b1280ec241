// Stand-in for the paid mail-store library that the program is written against (see README).
// Like a licence server that says no, it refuses every licence it is given.
using System;
using System.IO;

namespace Aspose.Email
{
    public class License
    {
        public void SetLicense(Stream stream)
        {
            throw new InvalidOperationException("The licence is not valid.");
        }
    }
}
