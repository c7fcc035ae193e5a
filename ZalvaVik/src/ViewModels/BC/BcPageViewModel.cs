/*
 * Backs a page that hosts the web client. It holds a caller-supplied function for running
 * JavaScript, exposes NavClientURL as LocalNavURL and keeps the INavigation passed in as
 * _navigation.
 */
namespace ZalvaVik.ViewModels.BC
{
    using System.Threading.Tasks;
    using ZalvaVik;
    using System;
    using System.Runtime.CompilerServices;
    using Xamarin.Forms;

    public class BcPageViewModel : BaseViewModel
    {
        private Func<string, Task<string>> _evaluateJavascript;
        public Func<string, Task<string>> EvaluateJavascript
        {
            get
            {
                return _evaluateJavascript;
            }
            set
            {
                _evaluateJavascript = value;
            }
        }

        public string LocalNavURL
        {
            get
            {
                return NavClientURL;
            }
        }

        public BcPageViewModel(INavigation navigation) 
        {
            _navigation = navigation;

        }

    }
}
