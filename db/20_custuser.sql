-- 거래처 사용자, 거래처 선택 팝업, 품목 그룹의 거래처
-- (거래처 테이블 CUST_INFO는 10_partner.sql)

-- 거래처 사용자 (아이디는 회사와 관계없이 하나)
CREATE TABLE CUST_USER (
    USR_ID      VARCHAR(20)  NOT NULL PRIMARY KEY,
    COMP_CD     VARCHAR(10)  NOT NULL,
    CUST_CD     VARCHAR(10)  NOT NULL,
    USR_NM      VARCHAR(50)  NOT NULL,
    USR_PWD     VARCHAR(100) NOT NULL,
    TEL_NO      VARCHAR(30)  NULL,
    POST_NO     VARCHAR(10)  NULL,
    ADDR1       VARCHAR(200) NULL,
    BIZ_NO      VARCHAR(20)  NULL,
    DEL_YN      CHAR(1)      NOT NULL DEFAULT 'N',
    REG_ID      VARCHAR(20)  NULL,
    REG_DT      DATETIME     NULL,
    MOD_ID      VARCHAR(20)  NULL,
    MOD_DT      DATETIME     NULL,
    KEY IX_CUST_USER_CUST (COMP_CD, CUST_CD)
);

-- 품목 그룹 (그룹 이름)
CREATE TABLE ITEM_GRP (
    COMP_CD     VARCHAR(10)  NOT NULL,
    GRP_CD      VARCHAR(10)  NOT NULL,
    ITEM_CD     VARCHAR(20)  NOT NULL,
    GRP_NM      VARCHAR(100) NOT NULL,
    PRIMARY KEY (COMP_CD, GRP_CD, ITEM_CD)
);

-- 품목 그룹에 속한 거래처
CREATE TABLE ITEM_GRP_CUST (
    COMP_CD     VARCHAR(10)  NOT NULL,
    GRP_CD      VARCHAR(10)  NOT NULL,
    ITEM_CD     VARCHAR(20)  NOT NULL,
    CUST_CD     VARCHAR(10)  NOT NULL,
    PRIMARY KEY (COMP_CD, GRP_CD, ITEM_CD, CUST_CD)
);

INSERT INTO CUST_USER (USR_ID, COMP_CD, CUST_CD, USR_NM, USR_PWD, TEL_NO, POST_NO, ADDR1, BIZ_NO, DEL_YN, REG_ID, REG_DT) VALUES
 ('cust01', '01', 'C0001', '김고객', '1234', '010-1000-0001', '04524', '서울특별시 중구 세종대로 110', '101-81-12345', 'N', 'admin', NOW()),
 ('cust02', '01', 'C0003', '이고객', '1234', '010-1000-0002', '34126', '대전광역시 유성구 대학로 99', '305-81-34567', 'N', 'admin', NOW()),
 ('cust21', '02', 'C0001', '박고객', '1234', '010-2000-0001', '48058', '부산광역시 해운대구 센텀중앙로 55', '603-81-11111', 'N', 'admin', NOW());

INSERT INTO ITEM_GRP (COMP_CD, GRP_CD, ITEM_CD, GRP_NM) VALUES
 ('01', 'G01', 'I001', '단가그룹 A'),
 ('01', 'G02', 'I001', '단가그룹 B'),
 ('02', 'G01', 'I001', '2공장 단가그룹');

INSERT INTO ITEM_GRP_CUST (COMP_CD, GRP_CD, ITEM_CD, CUST_CD) VALUES
 ('01', 'G01', 'I001', 'C0001'),
 ('01', 'G01', 'I001', 'C0002');

DELIMITER //

-- 거래처 선택 팝업의 거래처 목록
--   CUST_KIND: 분류 (빈 값이면 전체)
--   ORDER_BY: 0 상호순, 1 코드순
--   DEL_YN: 'N'이면 사용안함 표시가 없는 거래처만, 'Y'면 전부
--   CUST_NAME_GBN: 검색어를 찾을 이름 (0 약식상호 CUST_SMP_NM, 1 계산서명 CUST_NM)
--   SEARCH: 그 이름에 든 검색어 (빈 값이면 전체)
CREATE PROCEDURE GetCustSelectPopup(IN COMP_CD VARCHAR(10), IN CUST_KIND VARCHAR(10), IN ORDER_BY INT,
                                    IN DEL_YN VARCHAR(10), IN CUST_NAME_GBN INT, IN SEARCH VARCHAR(100))
BEGIN
    SELECT c.CUST_CD, c.CUST_NM, c.CUST_SMP_NM, c.INIT_WORD_NM, c.CUST_KIND, c.OWNER_NM,
           c.TEL_NO, c.OWNER_TEL_NO, c.MGR_TEL_NO, c.DEAL_YN, c.DEL_YN
      FROM CUST_INFO c
     WHERE c.COMP_CD = COMP_CD
       AND (IFNULL(CUST_KIND, '') = '' OR c.CUST_KIND = CUST_KIND)
       AND (IFNULL(DEL_YN, 'N') = 'Y' OR c.DEL_YN <> 'Y')
       AND (IFNULL(SEARCH, '') = ''
            OR (IFNULL(CUST_NAME_GBN, 0) = 0 AND c.CUST_SMP_NM LIKE CONCAT('%', SEARCH, '%'))
            OR (CUST_NAME_GBN = 1 AND c.CUST_NM LIKE CONCAT('%', SEARCH, '%')))
     ORDER BY CASE WHEN ORDER_BY = 1 THEN c.CUST_CD ELSE c.CUST_NM END, c.CUST_CD;
END //

-- 그룹 거래처 선택 팝업의 거래처 목록: GetCustSelectPopup과 같다
CREATE PROCEDURE U3GetCustSelectPopup(IN COMP_CD VARCHAR(10), IN CUST_KIND VARCHAR(10), IN ORDER_BY INT,
                                      IN DEL_YN VARCHAR(10), IN CUST_NAME_GBN INT, IN SEARCH VARCHAR(100))
BEGIN
    CALL GetCustSelectPopup(COMP_CD, CUST_KIND, ORDER_BY, DEL_YN, CUST_NAME_GBN, SEARCH);
END //

-- 거래처 사용자 한 명 (거래처명 포함)
CREATE PROCEDURE GetCustUserManagerPopup(IN USR_ID VARCHAR(20))
BEGIN
    SELECT u.COMP_CD, u.CUST_CD, c.CUST_NM, u.USR_ID, u.USR_PWD, u.USR_NM,
           u.TEL_NO, u.POST_NO, u.ADDR1, u.BIZ_NO, u.DEL_YN
      FROM CUST_USER u
      LEFT JOIN CUST_INFO c ON c.COMP_CD = u.COMP_CD AND c.CUST_CD = u.CUST_CD
     WHERE u.USR_ID = USR_ID;
END //

-- 거래처 사용자 저장: TYPE 'I' 추가, 'M' 수정. RESULT_STR는 성공이면 '', 아니면 그 이유
CREATE PROCEDURE SaveCustUserManagerPopup(
    IN TYPE VARCHAR(10), IN COMP_CD VARCHAR(10), IN CUST_CD VARCHAR(10), IN USR_ID VARCHAR(20),
    IN USR_NM VARCHAR(50), IN USR_PWD VARCHAR(100), IN TEL_NO VARCHAR(30), IN POST_NO VARCHAR(10),
    IN ADDR1 VARCHAR(200), IN BIZ_NO VARCHAR(20), IN DEL_YN VARCHAR(10), IN REG_ID VARCHAR(20),
    OUT RESULT_STR VARCHAR(1000))
BEGIN
    SET RESULT_STR = '';

    IF IFNULL(TRIM(USR_ID), '') = '' THEN
        SET RESULT_STR = '아이디를 입력하십시오.';
    ELSEIF IFNULL(TRIM(USR_NM), '') = '' THEN
        SET RESULT_STR = '사용자명을 입력하십시오.';
    ELSEIF IFNULL(USR_PWD, '') = '' THEN
        SET RESULT_STR = '패스워드를 입력하십시오.';
    ELSEIF TYPE = 'I' THEN
        IF EXISTS (SELECT 1 FROM CUST_USER u WHERE u.USR_ID = USR_ID) THEN
            SET RESULT_STR = CONCAT('이미 사용 중인 아이디입니다: ', USR_ID);
        ELSEIF NOT EXISTS (SELECT 1 FROM CUST_INFO c WHERE c.COMP_CD = COMP_CD AND c.CUST_CD = CUST_CD) THEN
            SET RESULT_STR = '등록되지 않은 거래처입니다.';
        ELSE
            INSERT INTO CUST_USER (USR_ID, COMP_CD, CUST_CD, USR_NM, USR_PWD, TEL_NO, POST_NO, ADDR1, BIZ_NO, DEL_YN, REG_ID, REG_DT)
            VALUES (TRIM(USR_ID), COMP_CD, CUST_CD, TRIM(USR_NM), USR_PWD, TEL_NO, POST_NO, ADDR1, BIZ_NO,
                    IFNULL(NULLIF(DEL_YN, ''), 'N'), REG_ID, NOW());
        END IF;
    ELSEIF TYPE = 'M' THEN
        IF NOT EXISTS (SELECT 1 FROM CUST_USER u WHERE u.USR_ID = USR_ID) THEN
            SET RESULT_STR = CONCAT('등록되지 않은 아이디입니다: ', USR_ID);
        ELSE
            UPDATE CUST_USER u
               SET u.USR_NM  = TRIM(USR_NM),
                   u.USR_PWD = USR_PWD,
                   u.TEL_NO  = TEL_NO,
                   u.POST_NO = POST_NO,
                   u.ADDR1   = ADDR1,
                   u.BIZ_NO  = BIZ_NO,
                   u.DEL_YN  = IFNULL(NULLIF(DEL_YN, ''), 'N'),
                   u.MOD_ID  = REG_ID,
                   u.MOD_DT  = NOW()
             WHERE u.USR_ID = USR_ID;
        END IF;
    ELSE
        SET RESULT_STR = '알 수 없는 처리 구분입니다.';
    END IF;
END //

-- 품목 그룹의 거래처 목록 (그룹 거래처 선택 팝업의 아래 그리드)
CREATE PROCEDURE U3GetCurrentMoneyPopup(IN COMP_CD VARCHAR(10), IN ITEM_CD VARCHAR(20), IN GRP_CD VARCHAR(10))
BEGIN
    SELECT m.COMP_CD, m.GRP_CD, g.GRP_NM AS ITEM_GRP, m.ITEM_CD, m.CUST_CD, c.CUST_NM
      FROM ITEM_GRP_CUST m
      LEFT JOIN ITEM_GRP g ON g.COMP_CD = m.COMP_CD AND g.GRP_CD = m.GRP_CD AND g.ITEM_CD = m.ITEM_CD
      LEFT JOIN CUST_INFO c ON c.COMP_CD = m.COMP_CD AND c.CUST_CD = m.CUST_CD
     WHERE m.COMP_CD = COMP_CD
       AND m.ITEM_CD = ITEM_CD
       AND m.GRP_CD = GRP_CD
     ORDER BY m.CUST_CD;
END //

-- 품목 그룹에 거래처 추가. RUN_RESULT는 성공이면 '', 아니면 그 이유
CREATE PROCEDURE U3SaveCurrentmoneyPopup(IN COMP_CD VARCHAR(10), IN GRP_CD VARCHAR(10), IN ITEM_CD VARCHAR(20),
                                         IN CUST_CD VARCHAR(10), OUT RUN_RESULT VARCHAR(1000))
BEGIN
    SET RUN_RESULT = '';

    IF NOT EXISTS (SELECT 1 FROM ITEM_GRP g WHERE g.COMP_CD = COMP_CD AND g.GRP_CD = GRP_CD AND g.ITEM_CD = ITEM_CD) THEN
        SET RUN_RESULT = '등록되지 않은 그룹입니다.';
    ELSEIF NOT EXISTS (SELECT 1 FROM CUST_INFO c WHERE c.COMP_CD = COMP_CD AND c.CUST_CD = CUST_CD) THEN
        SET RUN_RESULT = '등록되지 않은 거래처입니다.';
    ELSEIF EXISTS (SELECT 1 FROM ITEM_GRP_CUST m
                    WHERE m.COMP_CD = COMP_CD AND m.GRP_CD = GRP_CD AND m.ITEM_CD = ITEM_CD AND m.CUST_CD = CUST_CD) THEN
        SET RUN_RESULT = '이미 그룹에 등록된 거래처입니다.';
    ELSE
        INSERT INTO ITEM_GRP_CUST (COMP_CD, GRP_CD, ITEM_CD, CUST_CD) VALUES (COMP_CD, GRP_CD, ITEM_CD, CUST_CD);
    END IF;
END //

-- 품목 그룹에서 거래처 제거. RUN_RESULT는 성공이면 '', 아니면 그 이유
CREATE PROCEDURE U3DeleteCurrentmoneyPopup(IN COMP_CD VARCHAR(10), IN GRP_CD VARCHAR(10), IN ITEM_CD VARCHAR(20),
                                           IN CUST_CD VARCHAR(10), OUT RUN_RESULT VARCHAR(1000))
BEGIN
    SET RUN_RESULT = '';

    IF NOT EXISTS (SELECT 1 FROM ITEM_GRP_CUST m
                    WHERE m.COMP_CD = COMP_CD AND m.GRP_CD = GRP_CD AND m.ITEM_CD = ITEM_CD AND m.CUST_CD = CUST_CD) THEN
        SET RUN_RESULT = '그룹에 등록되지 않은 거래처입니다.';
    ELSE
        DELETE m FROM ITEM_GRP_CUST m
         WHERE m.COMP_CD = COMP_CD AND m.GRP_CD = GRP_CD AND m.ITEM_CD = ITEM_CD AND m.CUST_CD = CUST_CD;
    END IF;
END //

DELIMITER ;
