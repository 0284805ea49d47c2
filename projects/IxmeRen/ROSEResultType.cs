using System.Runtime.InteropServices;

namespace IxmeRen
{
    /// <summary>
    /// Results an OnInvoke handler returns; the values are those of SnaccROSEBase.ROSE_*.
    /// </summary>
    [ComVisible(false)]
    public enum ROSEResultType : long
    {
        ROSE_NOERROR = SnaccROSEBase.ROSE_NOERROR,
        ROSE_REJECT_UNKNOWNOPERATION = SnaccROSEBase.ROSE_REJECT_UNKNOWNOPERATION,
        ROSE_REJECT_MISTYPEDARGUMENT = SnaccROSEBase.ROSE_REJECT_MISTYPEDARGUMENT,
        ROSE_REJECT_FUNCTIONMISSING = SnaccROSEBase.ROSE_REJECT_FUNCTIONMISSING,
        ROSE_REJECT_INVALIDSESSIONID = SnaccROSEBase.ROSE_REJECT_INVALIDSESSIONID,
        ROSE_REJECT_STARTSSLREQUIRED = SnaccROSEBase.ROSE_REJECT_STARTSSLREQUIRED
    }

    /// <summary>
    /// InvokeProblem values sent in a reject for each ROSEResultType.
    /// </summary>
    [ComVisible(false)]
    public enum ROSE_ProblemTagType : long
    {
        ROSE_REJECT_UNKNOWNOPERATION = 1,
        ROSE_REJECT_MISTYPEDARGUMENT = 2,
        ROSE_REJECT_FUNCTIONMISSING = 3,
        ROSE_REJECT_INVALIDSESSIONID = 6
    }
}
