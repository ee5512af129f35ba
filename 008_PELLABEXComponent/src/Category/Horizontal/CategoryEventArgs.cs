/*
 * Wraps one product category as event arguments, so selection handlers receive the chosen
 * category.
 */
using System;

namespace PELLABEX.Component.Category.Horizontal
{
    public class CategoryEventArgs: System.EventArgs
    {
        public Entity.ProductCategory Data;

        public CategoryEventArgs(Entity.ProductCategory data)
        {
            this.Data = data;
        }
    }
}
