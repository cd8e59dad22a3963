// Entity Framework loads attribute-mapped entity classes only from an assembly that carries this attribute.
[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
