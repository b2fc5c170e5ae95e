/*
 * Holds the app's user-facing text as string constants, grouped by screen: player, comments,
 * downloads, search, menus, login, tabs and permissions. Callers read them directly as Locale
 * members. Entries containing {0} or {1} are composite format templates for string.Format, and
 * "\n" pieces split a message over several lines. Because they are const, their values are copied
 * into each compiled caller, so changing one needs those callers rebuilt.
 */
namespace PelnoVo
{
    public static class Locale
    {
        /// <summary>
        /// APPNAME and SETTING_FACEBOOK are plain labels with no placeholders. The launcher
        /// activity's Label attribute spells the same name as its own literal, so renaming here
        /// does not rename that.
        /// </summary>
        public const string APPNAME = "JKAnimado";
        public const string SETTING_FACEBOOK = "JKAnimado FB";

        ////////////////////
        // PLAYER 
        ////////////////////

        public const string CACHELIMIT_2 = "您可以刪除舊有的緩存來騰空位置" + "\n\n" +
                                            "或者你想要更多位置的話" + "\n" +
                                            "可按右下角選單的\"增加緩存推廣計劃\"來增加";

        /// <summary>
        /// Full-width punctuation such as ？ and 。 is part of the stored value and counts in its
        /// length like any other character.
        /// </summary>
        public const string CONFIRMTOEXIT = "Qué desea salir ahora ？";
        public const string ERROR_MESSAGE = "發生非遇期的錯誤。";
        public const string ERROR_VIDEO_MESSAGE = "影片來源不穩定或者可能已經下架，無法使用緩存。";
        /// <summary>
        /// The + pieces join at compile time into one constant with two line breaks, so the text
        /// shows as three lines wherever line breaks are honoured.
        /// </summary>
        public const string ERROR_DISCONNECTED = "Error de conexión"+"\n"+"Tal vez el mantenimiento del servidor"+"\n"+"Inténtelo más tarde。";

        public const string REPLY = "Respuesta";

        /////////////////////
        // PLAYER ACTIVITY
        /////////////////////

        public const string PLAYLATEST = "Juega más reciente episodio";
        /// <summary>
        /// PLAYRECORD and PLAYRECORD_2 each take one argument at {0}; string.Format(PLAYRECORD_2,
        /// "Ep 3") yields "Visto Ep 3".
        /// </summary>
        public const string PLAYRECORD = "Recientemente visto {0}";
        public const string PLAYRECORD_2 = "Visto {0}";
        /// <summary>
        /// Takes the first and last numbers of a range: string.Format(CHAPTERRANGE, 1, 12) gives
        /// "Ep 1 ~ 12 ", keeping the trailing space for anything appended.
        /// </summary>
        public const string CHAPTERRANGE = "Ep {0} ~ {1} ";
        /// <summary>
        /// Starts with a space so the formatted name sits apart from text placed before it; the \n
        /// breaks the message after the line holding the name.
        /// </summary>
        public const string BOOKMARKED = " {0} insertado a la lista de favoritos"+"\n"+"y, puede compartirlo con sus amigos";
        public const string CHOOSEEPSMAX = "EPISODIOS";
        public const string WRITECOMMENT = "COMENTARIOS";
        public const string COMMENT = "Comentario";
        public const string SHARE = "Compartir";
        public const string DESC = "Introducción";

        /// <summary>
        /// REPORT heads a set of five reason texts; each reason is a plain string without
        /// placeholders.
        /// </summary>
        public const string REPORT = "Informar sobre este problema fuente del episodio";
        public const string REPORT_DURATION_ERROR = "El tiempo de la película no es correcto, la falta de parte";
        public const string REPORT_CONTENT_ERROR = "El contenido del video no es el conjunto de trabajos";
        public const string REPORT_DUPLICATE_ERROR = "Repetición de contenido de video";
        public const string REPORT_LAGGING_ERROR = "Velocidad lenta";
        public const string REPORT_INVALIDVIDEO_ERROR = "El video no puede ser visto";
        /// <summary>
        /// Ends with a full-width colon, so a result placed after it reads as a label followed by
        /// its value.
        /// </summary>
        public const string REPORT_SUCCESS = "Resultados：";
        /// <summary>
        /// The 〉 prefix marks option labels; PLAYNOW, CACHENOW, the comment-cell OPTION_ entries
        /// and the CACHE_ play, re-download and remove texts all share it.
        /// </summary>
        public const string PLAYNOW = "〉Reproducir ahora";


        public const string CACHENOW = "〉Descargar";
        public const string NEXTSTEP = "Próximo paso";



        /// <summary>
        /// Two-line prompt: a completion notice, then the play question.
        /// </summary>
        public const string NOWIFIDOWNLOAD = "Descarga completa"+"\n"+"Reproducir ahora?";
        /// <summary>
        /// Carries a fixed (10) code, while PLAYER_UI_ERROR takes its code through {0};
        /// string.Format(PLAYER_UI_ERROR, 10) produces exactly this constant's text.
        /// </summary>
        public const string INVALIDVIDEO = "Vídeo no disponible(10),Por favor, seleccione otra fuente";
        public const string PLAYCACHEFILE = "usar el archivo descargado?";
        public const string BE_THE_FIRST_COMMENT = "se el primer comentario";
        public const string LEAVE_YOUR_COMMENT = "¿cómo se siente acerca de este anime"+"\n"+"Dejado un comentario";


        /////////////////////
        // HELPER
        /////////////////////

        public const string NOTFUNCTION = "La función no está abierta";

        /// <summary>
        /// Generic dialog words follow, shared across screens: a title, short answers and outcome
        /// labels.
        /// </summary>
        public const string ALERT_TITLE = "Información";
        public const string OK = "OK";
        public const string CANCEL = "Cancelar";
        public const string YES = "Sí";
        public const string NO = "No";
        public const string SUCCESS = "Éxito";
        public const string FAIL = "Fallido";
        public const string EMPTYSEARCH = "No se han encontrado resultados";


        ///////////////////////
        // COMMENT ACTIVITY
        ///////////////////////

        public const string AUTHOR = "Autor：";
        /// <summary>
        /// LIKE and DISLIKE end in a colon, ready for a value placed after them.
        /// </summary>
        public const string LIKE = "Bueno:";
        public const string DISLIKE = "Malo:";
        /// <summary>
        /// One argument, with a trailing space: string.Format(REPLYTO, "user1") gives "Respuesta
        /// user1 ".
        /// </summary>
        public const string REPLYTO = "Respuesta {0} ";



        ///////////////////////
        // COMMENT LIST CELL
        ///////////////////////

        public const string OPTION_REPLY = "〉Respuesta";
        public const string OPTION_LIKE = "〉Bueno";
        public const string OPTION_DISLIKE = "〉Malo";

        public const string LAYOUT = "#";



        ///////////////////////
        // CACHE
        ///////////////////////

        public const string NOSPACE = "no hay espacio para descargar";

        /// <summary>
        /// Ends in a space so text appended after it stays separated; CACHELIMIT_ + 5 gives "Límite
        /// de Descargar 5".
        /// </summary>
        public const string CACHELIMIT_ = "Límite de Descargar ";

        public const string CACHE = "Descargar";
        public const string RETRY = "Vuelva a intentar de nuevo";


        // CachePage
        public const string CACHEPAGE_TITLE = "Descargar";

        public const string CACHEPAGE_EMPTY = "Vacío";
        public const string CLEAR_CACHES = "Eliminar todos los archivos";
        /// <summary>
        /// The iOS and Android tips share the same four lines. The Android one adds a fifth line
        /// ending in a label, so a value appended to it lands right after that label.
        /// </summary>
        public const string DOWNLOAD_TIPS_IOS = "Al descargar por favor mantenga esta app en funcionamiento" + "\n" + "Las descargas pararán si sale de esta app" + "\n" + "Si la descarga es lenta" + "\n" + "intente descargarlo otra vez/otra fuente/espere";
        public const string DOWNLOAD_TIPS_ANDROID = "Al descargar por favor mantenga esta app en funcionamiento" + "\n" + "Las descargas pararán si sale de esta app" + "\n" + "Si la descarga es lenta" + "\n" + "intente descargarlo otra vez/otra fuente/espere" + "\n" + "Descarga:";


        // CacheStorage
        public const string CACHE_STATUS_0 = "Listo para conectar";

        /// <summary>
        /// Suffixes follow status numbers 0, 1, 2, 5, 9 and 10 with gaps between them, so code
        /// mapping a number to one of these must handle numbers with no matching constant. Statuses
        /// 1 and 5 share the same text.
        /// </summary>
        public const string CACHE_STATUS_1 = "Vuelva a intentar de nuevo";
        public const string CACHE_STATUS_2 = "Pausa";
        public const string CACHE_STATUS_5 = "Vuelva a intentar de nuevo";
        public const string CACHE_STATUS_9 = "Terminado";
        public const string CACHE_STATUS_10 = "Eliminado";

        // CacheListCell
        public const string CACHE_DOWNLOADING = "Descargando";

        public const string CACHE_PLAY = "〉Juega";
        public const string CACHE_REDOWNLOAD = "〉Descargar otra vez";
        public const string CACHE_REMOVE = "〉Borrar";
        public const string CACHE_REMOVE_CONFIRM = "Eliminar este archivo？";

        ///////////////////////
        // FILTER DIALOG
        ///////////////////////

        public const string PICKER_TITLE = "GÉNEROS";



        ///////////////////////
        // SEARCH RESULT
        ///////////////////////

        public const string SEARCH_RESULTS = "Resultados de búsqueda： ";

        public const string SORTING = "Ordenar por";

        /// <summary>
        /// SORTING_ENDHOT and SORTING_OVA each have a same-named _KEYWOR constant beneath them; the
        /// pairing is by name only, and nothing in this class links them.
        /// </summary>
        public const string SORTING_UPDATETIME = "ÚLTIMA ACTUALIZACIÓN";
        public const string SORTING_PLAYCNT = "MÁS VISTO";
        public const string SORTING_ENDHOT = "依經典完載排序";
        public const string SORTING_OVA = "依劇場版排序";

        public const string SORTING_TYPE = "GÉNEROS";
        public const string SORTING_ENDHOT_KEYWOR = "全";
        public const string SORTING_OVA_KEYWOR = "劇場";


        ///////////////////////
        // FAV LIST
        ///////////////////////

        public const string FAV_REMOVEALL = "Eliminar todos los favoritos ?";


        ///////////////////////
        // CACHE LIST
        ///////////////////////

        public const string CACHE_REMOVEALL = "Eliminar todas las descargas ?";


        ////////////////////////
        // HISTORY LIST
        ////////////////////////

        public const string HISTORY_REMOVEALL = "Eliminar todo el historial ?";




        ///////////////////////
        // MENU ACTIVITY
        ///////////////////////

        public const string NEWMESSAGE = "nuevo anuncio";

        ///////////////////
        // SEARCH 
        ///////////////////////

        public const string SEARCH_TITLE = "Buscar";
        public const string SEARCH_PLACEHOLD = "Nombre o palabra clave";

        ////////////////////
        // MENU
        ////////////////////////

        public const string MENU_TITLE = "Establecer";
        /// <summary>
        /// The leading " - " lets this follow a title directly, with the version text given as {0}
        /// placed after the full-width colon.
        /// </summary>
        public const string MENU_TABHEAD = " - Esta versión：{0}";
        public const string MENU_SENDEMAIL = "Por favor, háganos saber el nombre del anime , ep";
        public const string MENU_SENDEMAIL_HEAD = "Inquiry";
        public const string MENU_SENDEMAIL_CONTENT = "Contenido：";
        /// <summary>
        /// {0} takes the new version label; the \n puts the update question on its own line.
        /// </summary>
        public const string MENU_NEWVERFOND = "Nueva versión {0} disponible!"+"\n"+"Actualizarla？";
        public const string MENU_LASTESTVER = "La versión actual es la última versión。";


        ///////////////////////
        // SETTING / LOGIN
        //////////////////////


        public const string SETTING_TITLE = "Login";
        public const string SETTING_DETAIL = "Después de iniciar sesión, use una variedad de características de personalización";
        /// <summary>
        /// VIP expiry text: {0} is the value placed after the preposition, such as a formatted date
        /// string.
        /// </summary>
        public const string SETTING_DETAIL_VIP = "VIP vencer a las {0}";
        /// <summary>
        /// SETTING_AFF and SETTING_AFF_2 each take one argument, at the end of the line.
        /// </summary>
        public const string SETTING_AFF = "Obtén descargas ilimitadas - Ahora：{0}";
        public const string SETTING_AFF_2 = "las descargas ilimitadas caducan en {0}";
        public const string SETTING_ORDERS = "Orden";
        public const string SETTING_MESSAGE = "Chat";
        public const string SETTING_OTHER = "Otro";
        public const string SETTING_MENU_LOGOUT = "cerrar sesión";
        public const string SETTING_MENU_AVATAR = "Modificar el avatar";
        public const string SETTING_MENU_NICKNAME = "Cambiar el sobrenombre";
        public const string SETTING_VIP = "Descargas gratis e ilimitadas de anuncios - Mejora VIP";
        public const string SETTING_CONTACT_US = "Contáctanos";
        public const string SETTING_RANKING = "Califícanos";
        /// <summary>
        /// Needs two arguments, {0} and {1}; passing only one makes string.Format throw
        /// FormatException.
        /// </summary>
        public const string SETTING_UPDATE = "Esta versión{0}　Descubre nuevas actualizaciones{1}";
        public const string SETTING_UPDATE_2 = "Ya es la última versión{0}";
        public const string SETTING_FAQ = "FAQ";
        public const string SETTING_CLEARCACHE = "Borrar caché local";

        public const string LOGIN = "Login";

        public const string LOGIN_USERNAME_PLACEHOLDER = "Ingrese el nombre de usuario";
        public const string LOGIN_PASSWORD_PLACEHOLDER = "Ingresa la contraseña";
        public const string LOGIN_PASSWORD2_PLACEHOLDER = "Ingrese la contraseña nuevamente";

        public const string LOGIN_FORGOT_PASSWORD = "Olvidó su contraseña？";
        public const string LOGIN_WITH_FACEBOOK = "Iniciar sesión usando FACEBOOK";

        public const string LOGOUT_CONFIRM = "Salir de la cuenta actual？";
        public const string ERROR_EMPTY = "Por favor intente de nuevo";



        /// <summary>
        /// The three affiliate texts: an input hint, a retry message and a four-line help text
        /// joined with \n.
        /// </summary>
        public const string SETTING_AFF_PLACEHOLD = "Ingrese su ID de amigo";
        public const string SETTING_AFF_ERROR = "reintentar más tarde";
        public const string SETTING_AFF_HINS = "你已加過一次好友，接著請向朋友推廣自己ID。"+"\n" +
                                                "集滿３點會獲得２個月無限下載，分數會回到零重計。"+"\n" +
                                                "此時，等半小時重啟手機會生效２個月無限下載"+"\n" +
                                                "再另外集３個會再疊加２個月";

        public const string REGISTER = "Registra una cuenta";
        /// <summary>
        /// The stated limits are wording only and nothing in this class enforces them, so changing
        /// a length rule means editing this text too.
        /// </summary>
        public const string REGISTER_ERROR_USER = "El nombre de usuario debe tener entre 3 y 12 caracteres alfanuméricos.";
        public const string REGISTER_ERROR_PASSWORD = "La contraseña debe ser una palabra en inglés de 6-12 dígitos";
        public const string REGISTER_ERROR_PASSWORDNOTSAME = "La contraseña que ingresó dos veces no es la misma, vuelva a ingresar";

        ///////////////////////
        // SHAREBOARD
        ///////////////////////

        public const string COMMENT_TITLE = "Comentario";
        public const string COMMENT_NAME = "Tu nombre";
        public const string COMMENT_CONTENT = "Su comentario：";



        ///////////////////////
        // MAIN ACTIVITY
        ///////////////////////

        public const string TAB_HISTORY = "Historia";
        public const string TAB_CACHE = "Descarga";

        public const string TAB_CACHE_PAGETITLE = "Descargas";
        /// <summary>
        /// One argument for the page number: string.Format(TAB_CACHE_PAGE, 2) gives "Página 2 ".
        /// </summary>
        public const string TAB_CACHE_PAGE = "Página {0} ";
        public const string TAB_FAV = "Favoritos";


        // PlayerUI

        public const string PLAYER_UI_VOL = "Volumen：{0}%";
        /// <summary>
        /// PLAYER_UI_VOL, just above, puts {0} before a literal percent sign, so an argument of 80
        /// gives "Volumen：80%".
        /// </summary>
        public const string PLAYER_UI_ERROR = "Vídeo no disponible({0}),Por favor, seleccione otra fuente";
        public const string PLAYER_UI_INVAILDVIDEO = "El formato de video es incorrecto";
        public const string PLAYER_UI_PLAY_PREV = "Juega la sección anterior";
        public const string PLAYER_UI_PLAY_NEXT = "Juega la siguiente sección";
        /// <summary>
        /// {0} is the speed in KB/S and {1} the percentage, by position:
        /// string.Format(PLAYER_UI_PLAY_BUFFER, 120, 45) gives "Cargando 120 KB/S 45 %".
        /// </summary>
        public const string PLAYER_UI_PLAY_BUFFER = "Cargando {0} KB/S {1} %";
        public const string PLAYER_UI_RESTORE_POSITION = "Revertir a la última posición";
        public const string PLAYER_UI_NOSEEK_SUPPORT = "La fuente no admite el progreso de arrastre";



        ///////////////////////
        // PERMISSION 
        ///////////////////////

        public const string STOREAGE_REQUEST = "Este programa necesita ser leído y escribir permisos de archivos";
        /// <summary>
        /// Paired with the request text above: that one explains the file permission need, and this
        /// one states that the app will not work properly without it.
        /// </summary>
        public const string STOREAGE_REJECTED = "Este programa no funcionará correctamente, porque no puede obtener los permisos de archivo para leer y escribir en el sistema configurado para abrir los permisos de este programa";
    }

}
