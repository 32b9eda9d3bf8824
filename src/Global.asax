<%@ Application Language="C#" Inherits="CalvaLix.Global" %>
