namespace BravaLor.Resources {
    /// <summary>
    ///   Uma classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BravaLor.Resources.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso de tipo de alta segurança.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Verificar novamente.
        /// </summary>
        internal static string B_AnalysisScreen_CheckAgain {
            get {
                return ResourceManager.GetString("B_AnalysisScreen_CheckAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Esconder Log.
        /// </summary>
        internal static string B_AnalysisScreen_HideLog {
            get {
                return ResourceManager.GetString("B_AnalysisScreen_HideLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Mostrar Log.
        /// </summary>
        internal static string B_AnalysisScreen_ShowLog {
            get {
                return ResourceManager.GetString("B_AnalysisScreen_ShowLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Parar Verificação.
        /// </summary>
        internal static string B_AnalysisScreen_StopCheck {
            get {
                return ResourceManager.GetString("B_AnalysisScreen_StopCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Selecionar.
        /// </summary>
        internal static string B_Principal_Select {
            get {
                return ResourceManager.GetString("B_Principal_Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a XML não pode ser nulo..
        /// </summary>
        internal static string E_AnalysisScreen_GetRequirements_NullXML {
            get {
                return ResourceManager.GetString("E_AnalysisScreen_GetRequirements_NullXML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a XML contém caracteres inválidos ('&amp;') que retornam do home page..
        /// </summary>
        internal static string E_AnalysisScreen_GetRequirementsXML_InvalidString {
            get {
                return ResourceManager.GetString("E_AnalysisScreen_GetRequirementsXML_InvalidString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A mensagem achada no relatório é inválida, ou V22 ou V21 retornados para comparação de versão. Se o erro persistir por favor, contate o suporte..
        /// </summary>
        internal static string E_AnalysisScreen_InvalidProgressReport {
            get {
                return ResourceManager.GetString("E_AnalysisScreen_InvalidProgressReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a System -&gt; Invalid type to check..
        /// </summary>
        internal static string E_AnalysisScreen_InvalidTypeToCheck {
            get {
                return ResourceManager.GetString("E_AnalysisScreen_InvalidTypeToCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Error checking version!.
        /// </summary>
        internal static string E_AnalysisScreen_VersionError {
            get {
                return ResourceManager.GetString("E_AnalysisScreen_VersionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Invalid SGS.INI!.
        /// </summary>
        internal static string E_ChackVersion_InvalidINI {
            get {
                return ResourceManager.GetString("E_ChackVersion_InvalidINI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CheckFolder received an invalid requirement..
        /// </summary>
        internal static string E_CheckFolder_InvalidType {
            get {
                return ResourceManager.GetString("E_CheckFolder_InvalidType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CheckHardware - Invalid type of hardware info..
        /// </summary>
        internal static string E_CheckHardware_InvalidHarwareType {
            get {
                return ResourceManager.GetString("E_CheckHardware_InvalidHarwareType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CheckHardware received an invalid requirement..
        /// </summary>
        internal static string E_CheckHardware_InvalidType {
            get {
                return ResourceManager.GetString("E_CheckHardware_InvalidType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CheckNetwork received an invalid requirement..
        /// </summary>
        internal static string E_CheckNetwork_InvalidType {
            get {
                return ResourceManager.GetString("E_CheckNetwork_InvalidType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CheckPermission received an invalid permission to check..
        /// </summary>
        internal static string E_CheckPermision_InvalidAccessType {
            get {
                return ResourceManager.GetString("E_CheckPermision_InvalidAccessType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CheckPermission received an invalid requirement..
        /// </summary>
        internal static string E_CheckPermision_InvalidType {
            get {
                return ResourceManager.GetString("E_CheckPermision_InvalidType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CheckPermision received an invalid value from permisson type or the type does not have a CheckPermision method..
        /// </summary>
        internal static string E_CheckPermision_TypeNotFound {
            get {
                return ResourceManager.GetString("E_CheckPermision_TypeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CheckWU received an invalid requirement..
        /// </summary>
        internal static string E_CheckRegistry_InvalidType {
            get {
                return ResourceManager.GetString("E_CheckRegistry_InvalidType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Value received from the registry is not in the expected format (int)!.
        /// </summary>
        internal static string E_CheckRegistry_InvalidValue_Int {
            get {
                return ResourceManager.GetString("E_CheckRegistry_InvalidValue_Int", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CheckRegistry using an invalid register path!.
        /// </summary>
        internal static string E_CheckRegistry_InvalidWPath {
            get {
                return ResourceManager.GetString("E_CheckRegistry_InvalidWPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Could not obtain the value of registry entry!.
        /// </summary>
        internal static string E_CheckRegistry_UnableToGetRegValue {
            get {
                return ResourceManager.GetString("E_CheckRegistry_UnableToGetRegValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CheckSoftware received an invalid requirement..
        /// </summary>
        internal static string E_CheckSoftware_InvalidType {
            get {
                return ResourceManager.GetString("E_CheckSoftware_InvalidType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CheckSystem received an invalid software folder!.
        /// </summary>
        internal static string E_CheckSystem_InvalidSoftwarePath {
            get {
                return ResourceManager.GetString("E_CheckSystem_InvalidSoftwarePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Check type or its method were not found in the available options..
        /// </summary>
        internal static string E_CheckTypeNotFound {
            get {
                return ResourceManager.GetString("E_CheckTypeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a CheckVersion received an invalid requirement..
        /// </summary>
        internal static string E_CheckVersion_InvalidVersionType {
            get {
                return ResourceManager.GetString("E_CheckVersion_InvalidVersionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Could not complete Windows Update request!.
        /// </summary>
        internal static string E_CheckWU_UnalbleToRunWUCheck {
            get {
                return ResourceManager.GetString("E_CheckWU_UnalbleToRunWUCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não foi possível conectar ao site para carregar os requisitos dos softwares!.
        /// </summary>
        internal static string E_GetRequirements_ErrorDownloadingXML {
            get {
                return ResourceManager.GetString("E_GetRequirements_ErrorDownloadingXML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a XML is empty or does not have any failure message..
        /// </summary>
        internal static string E_GetRequirementsNode_XMLHasNoChild {
            get {
                return ResourceManager.GetString("E_GetRequirementsNode_XMLHasNoChild", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Error validading requirement read from XML!.
        /// </summary>
        internal static string E_GetRequrementFromNode_ErrorValidatingRequirement {
            get {
                return ResourceManager.GetString("E_GetRequrementFromNode_ErrorValidatingRequirement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Invalid system passed for requirement reading!.
        /// </summary>
        internal static string E_GetRequrementsNode_InvalidSystem {
            get {
                return ResourceManager.GetString("E_GetRequrementsNode_InvalidSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Invalid version passed for requirement reading!.
        /// </summary>
        internal static string E_GetRequrementsNode_InvalidVersion {
            get {
                return ResourceManager.GetString("E_GetRequrementsNode_InvalidVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhum sistema foi selecionado. Por favor, selecione um sistema antes de clicar em àVerificar.̀.
        /// </summary>
        internal static string M_Principal_SelectionEmpty {
            get {
                return ResourceManager.GetString("M_Principal_SelectionEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Resolve.
        /// </summary>
        internal static string S_AnalysisScreen_CorrectionMessage {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_CorrectionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Mensagem de erro.
        /// </summary>
        internal static string S_AnalysisScreen_ErrorMessage {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_ErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Erros.
        /// </summary>
        internal static string S_AnalysisScreen_Errors {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_Errors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Resultado final da verificação.
        /// </summary>
        internal static string S_AnalysisScreen_Finished {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_Finished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregando requisitos do sistema.
        /// </summary>
        internal static string S_AnalysisScreen_GettingRequirements {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_GettingRequirements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Propriedade de verificação inválida! Por favor, contate suporte..
        /// </summary>
        internal static string S_AnalysisScreen_InvalidProperty {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_InvalidProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Requisito inválido! Por favor, contate suporte..
        /// </summary>
        internal static string S_AnalysisScreen_InvalidRequiremet {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_InvalidRequiremet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nome.
        /// </summary>
        internal static string S_AnalysisScreen_Name {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Falhou.
        /// </summary>
        internal static string S_AnalysisScreen_NotPassed {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_NotPassed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Passou.
        /// </summary>
        internal static string S_AnalysisScreen_Passed {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_Passed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Requisito.
        /// </summary>
        internal static string S_AnalysisScreen_Requirement {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_Requirement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Estamos verificando se o seu computador atende aos requisitos do software selecionado..
        /// </summary>
        internal static string S_AnalysisScreen_RequirementsMessage {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_RequirementsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Log.
        /// </summary>
        internal static string S_AnalysisScreen_Result {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a --------------------------------------------------------------------------------------------..
        /// </summary>
        internal static string S_AnalysisScreen_Separator {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_Separator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Testando próximo requisito.
        /// </summary>
        internal static string S_AnalysisScreen_TestingNextRequirement {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_TestingNextRequirement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tente novamente mais tarde. Se o problema persistir, não hesite em entrar em contato com o suporte.
        /// </summary>
        internal static string S_AnalysisScreen_TryAgainLater {
            get {
                return ResourceManager.GetString("S_AnalysisScreen_TryAgainLater", resourceCulture);
            }
        }
    }
}
