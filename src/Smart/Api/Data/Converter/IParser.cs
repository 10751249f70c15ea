/*
 * Converts origin type O to type D, one item or a whole list.
 */
using System;
using System.Collections.Generic;

namespace Smart.Api.Data.Converter
{
    public interface IParser<O, D>
    {
        D Parse(O origin);
        List<D> ParseList(List<O> origin);
    }
}
