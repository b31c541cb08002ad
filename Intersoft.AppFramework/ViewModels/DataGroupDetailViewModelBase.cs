using Intersoft.AppFramework.ModelServices;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.ViewModels;
using System;
using System.Collections.Generic;

namespace Intersoft.AppFramework.ViewModels
{
    /// <summary>
    /// Provides a base implementation for executing a data operation within a
    /// specified repository helper instance.
    /// </summary>
    /// <typeparam name="TGroup">The type of the group</typeparam>
    /// <typeparam name="TModel">The type of the model entity.</typeparam>
    /// <typeparam name="TRepository">The type of the repository.</typeparam>
    public class DataGroupDetailViewModelBase<TGroup, TModel, TRepository> : GroupListViewModelBase<TGroup, TModel>
        where TGroup : class, IEnumerable<TModel>
        where TModel : class, new()
        where TRepository : class, IEntityRepository<TModel>
    {
        /// <summary>
        /// Resolved lazily from the container on first access to Repository and then cached.
        /// </summary>
        private TRepository _repository;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataGroupDetailViewModelBase&lt;TGroup, TModel, TRepository&gt;"/> class.
        /// </summary>
        public DataGroupDetailViewModelBase()
            : base()
        {
        }



        /// <summary>
        /// Gets the repository used to provide the operation capability.
        /// </summary>
        /// <value>The repository used to provide the operation capability.</value>
        public virtual TRepository Repository
        {
            get
            {
                if (_repository == null)
                {
                    // An unregistered repository type throws on first access to Repository rather
                    // than returning null.
                    if (Container.Current.CanResolve<TRepository>())
                        _repository = Container.Current.Resolve<TRepository>();
                    else
                        throw new InvalidOperationException("The repository '" + typeof(TRepository).FullName + "' cannot be resolved. Make sure it has been registered to the container.");
                }
                return _repository;
            }
        }
    }
}
