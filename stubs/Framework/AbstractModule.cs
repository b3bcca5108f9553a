// Stand-in for the host program's module framework (BaseImplementModule): the module base class
// that finds a module's functions, switches between them and shows their forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseImplementModule.Commons.Forms;
using BaseImplementModule.Commons.Functions;

namespace BaseImplementModule.Commons.Module
{
    public abstract class AbstractModule
    {
        private readonly List<AbsFunction> functions = new List<AbsFunction>();
        private AbsFunction activeFunction;
        private Control shownForm;

        public abstract string StartFunctionID { get; }
        public abstract string ModuleID { get; }
        public abstract string ModuleName { get; }
        public abstract string Description { get; }
        public abstract string FileHelp { get; }
        public abstract Shortcut ShortCutKey { get; }
        public abstract Image getModuleIcon();

        public BaseFormSpaceHolder FormSpaceHolder { get; set; }

        public event EventHandler OnActiveFunction;
        public event EventHandler OnUnActiveFunction;

        /// <summary>
        /// Creates each concrete function of the module's assembly whose ID carries the module's
        /// prefix, once, and hands it the module.
        /// </summary>
        protected virtual void InitModule()
        {
            foreach (Type type in GetType().Assembly.GetTypes())
            {
                if (type.IsAbstract || !typeof(AbsFunction).IsAssignableFrom(type)) continue;
                AbsFunction function = (AbsFunction)Activator.CreateInstance(type);
                if (!function.FunctionID.StartsWith(ModuleID + "_")) continue;
                function.Module = this;
                functions.Add(function);
            }
        }

        /// <summary>
        /// The host's call: initialises the module, then its form holder.
        /// </summary>
        public void loadModule()
        {
            InitModule();
            FormSpaceHolder.Module = this;
            FormSpaceHolder.Init();
        }

        public AbsFunction getFunctionWithId(string id)
        {
            return functions.Find(function => function.FunctionID == id);
        }

        public void activeWithFunction(string id)
        {
            AbsFunction function = getFunctionWithId(id);
            if (activeFunction != null && OnUnActiveFunction != null) OnUnActiveFunction(activeFunction, EventArgs.Empty);
            activeFunction = function;
            if (OnActiveFunction != null) OnActiveFunction(function, EventArgs.Empty);
            function.start();
        }

        /// <summary>
        /// Creates the form, then shows a dialog modally or puts a form into the holder in place
        /// of the one shown before.
        /// </summary>
        public void Show(Type formType)
        {
            object form = Activator.CreateInstance(formType);
            BaseDialog dialog = form as BaseDialog;
            if (dialog != null)
            {
                dialog.Module = this;
                dialog.connectHandler();
                dialog.LoadData();
                dialog.ShowDialog();
                dialog.Dispose();
                return;
            }
            BaseForm baseForm = (BaseForm)form;
            baseForm.Module = this;
            baseForm.connectHandler();
            baseForm.LoadData();
            baseForm.Dock = DockStyle.Fill;
            Control.ControlCollection container = FormSpaceHolder.FormContainer;
            if (shownForm != null)
            {
                container.Remove(shownForm);
                shownForm.Dispose();
            }
            container.Add(baseForm);
            shownForm = baseForm;
        }
    }
}
