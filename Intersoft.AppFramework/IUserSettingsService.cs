/*
 * Loads and deletes settings by type parameter and saves any settings object; T must be a class
 * with a parameterless constructor, and Delete reports its outcome as a bool.
 */
using Intersoft.Crosslight;
using System;
using System.Threading.Tasks;

namespace Intersoft.AppFramework
{
    public interface IUserSettingsService : IService
    {
        Task<T> Load<T>() where T : class, new();

        Task Save(Object settings);

        Task<bool> Delete<T>() where T : class, new();
    }
}
