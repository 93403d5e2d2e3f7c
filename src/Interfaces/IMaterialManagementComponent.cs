/*
 * Loads, looks up and adds material models and their categories asynchronously. Every call is
 * scoped by a MaterialType, so each kind of material is handled separately.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MovieMaker.Models;
using MovieMaker.Models.Interfaces;
using MovieMaker.Models.Model.MaterialCenter;

namespace MovieMaker.Infrastructure.Interfaces
{
    public interface IMaterialManagementComponent
    {
        Task<IList<ICategory>> GetCategoriesAsync(MaterialType materialType);
        Task<IList<MaterialModel>> GetMaterialModelsAsync(MaterialType materialType);
        Task AddMaterialModelsAsync(MaterialType materialType, IList<MaterialModel> materialModels);
        Task<MaterialModel> GetMaterialModelsByIDAsync(MaterialType materialType, string materialID);
        /// <summary>
        /// A material is found either by its ID or by the pair of its name and category.
        /// </summary>
        Task<MaterialModel> GetMaterialModelsByNameAndCategoryAsync(MaterialType materialType, string materialName, string materialCategory);
    }
}
