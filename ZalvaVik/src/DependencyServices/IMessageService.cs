/*
 * Declares an async way to show a message, with an optional Action that defaults to null.
 */
using System;
using System.Threading.Tasks;

namespace ZalvaVik.DependencyServices
{
    public interface IMessageService
    {
        Task ShowAsync(string message, Action handler = null);
    }
}
