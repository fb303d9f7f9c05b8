/*
 * Reads the operating system's major version and build number from Environment.OSVersion and tests
 * them against fixed thresholds; the checks in Ten combine the Major and Build readers.
 */
using System;

namespace CommonLib
{
    public class Windows
    {
        public class Version
        {
            public class Ten
            {
                public static bool IsOrMore()
                {
                    bool Result = false;
                    if(Version.Major.Get() >= 10) Result = true;
                    return Result;
                }
                public static bool IsApril2018UpdateOrMore()
                {
                    bool Result = false;
                    if(Version.Major.Get() >= 10) 
                    {
                        // Both a major version of 10 or later and a build strictly above 16299 are
                        // needed; build 16299 itself returns false.
                        if(Version.Build.Get() > 16299) Result = true;
                    }
                    return Result;
                }
            }
            public class Build
            {
                public static int Get()
                {
                    // Build is the third component of OSVersion.Version.
                    return  System.Environment.OSVersion.Version.Build;
                }
            }
            public class Major
            {
                public static int Get()
                {
                    return  System.Environment.OSVersion.Version.Major;
                }
            }
        }
    }
}
