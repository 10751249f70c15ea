/*
 * Swagger operation filter that documents a required X-AUTH-TOKEN header on operations carrying an
 * MVC AuthorizeFilter and no allow-anonymous filter.
 */
using Microsoft.AspNetCore.Mvc.Authorization;
using Microsoft.OpenApi.Any;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;
using System.Collections.Generic;
using System.Linq;

namespace Comum.Doc
{
    public class AdicionarHeader : IOperationFilter
    {
        public void Apply(OpenApiOperation operation, OperationFilterContext context)
        {
            var acao = context.ApiDescription.ActionDescriptor.FilterDescriptors;

            // FilterDescriptors holds the filters from every scope applied to the action, so
            // either kind of filter counts wherever it was registered.
            var anonimo = acao.Select(filterInfo => filterInfo.Filter).Any(filter => filter is IAllowAnonymousFilter);
            var autorizado = acao.Select(filterInfo => filterInfo.Filter).Any(filter => filter is AuthorizeFilter);

             if (autorizado && !anonimo)
            {
                // Parameters may be null on an operation that has no other inputs.
                if (operation.Parameters == null) operation.Parameters = new List<OpenApiParameter>();

                // The "Bearer " default only prefills the documentation form;
                // FiltroAutorizacaoVelvibex checks nothing beyond the header being non-blank.
                operation.Parameters.Add(new OpenApiParameter
                {
                    Name = "X-AUTH-TOKEN",
                    In = ParameterLocation.Header,
                    Description = "Cabeçalho contendo o token de autenticação.",
                    Required = true,
                    Schema = new OpenApiSchema
                    {
                        Type = "string",
                        Default = new OpenApiString("Bearer ")
                    }
                });
            }
        }
    }
}
