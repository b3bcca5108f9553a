// Stand-in for the host program's module framework (BaseImplementModule): one function of a module.
using BaseImplementModule.Commons.Module;

namespace BaseImplementModule.Commons.Functions
{
    public abstract class AbsFunction
    {
        public abstract string Description { get; }
        public abstract string FunctionID { get; }
        public abstract string FunctionName { get; }
        public abstract void start();

        public AbstractModule Module { get; set; }
        public object Tag { get; set; }
    }
}
